/*
 * Lookup entry for BereifungAnzahl with a name, an active flag and soft-delete fields, and no
 * collections of referencing records.
 */
namespace LiftFinder.Data.Entities.Lookups;

using System;

public class LkpBereifungAnzahl
{
    public int Id { get; set; }
    public string Name { get; set; }
    public bool IsActive { get; set; }
    public bool IsDeleted { get; set; }
    public DateTime? IsDeletedAtUtc { get; set; }
}
