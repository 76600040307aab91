/*
 * Lookup of device media types with a string Key and display Name, plus an active flag and a
 * deletion flag with its UTC time.
 */
using System;

namespace LiftFinder.Data.Entities.Lookups;

public class LkpGeraetMedienTyp
{
    public int Id { get; set; }

    public string Key { get; set; } = null!;

    public string Name { get; set; } = null!;

    public bool IsActive { get; set; }

    public bool IsDeleted { get; set; }

    public DateTime? IsDeletedAtUtc { get; set; }
}
