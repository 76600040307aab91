/*
 * Plain lookup with a Name, an active flag and a deletion flag with its UTC time.
 */
using System;

namespace LiftFinder.Data.Entities.Lookups;

public class LkpWebsiteNeuzugangDauer
{
    public int Id { get; set; }

    public string Name { get; set; } = null!;

    public bool IsActive { get; set; }

    public bool IsDeleted { get; set; }

    public DateTime? IsDeletedAtUtc { get; set; }
}
