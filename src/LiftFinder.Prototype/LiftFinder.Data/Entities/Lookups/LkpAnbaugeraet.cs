/*
 * Lookup entry with a name, an active flag and soft-delete fields, linked to its
 * LkpAnbaugeraetBitMap rows.
 */
namespace LiftFinder.Data.Entities.Lookups;

public class LkpAnbaugeraet
{
    public int Id { get; set; }
    public string Name { get; set; }
    public bool IsActive { get; set; }
    public bool IsDeleted { get; set; }
    public DateTime? IsDeletedAtUtc { get; set; }

    /// <summary>
    /// Starts as an empty list, so it is never null on a new object.
    /// </summary>
    public virtual ICollection<LkpAnbaugeraetBitMap> LkpAnbaugeraetBitMaps { get; set; } = new List<LkpAnbaugeraetBitMap>();
}
