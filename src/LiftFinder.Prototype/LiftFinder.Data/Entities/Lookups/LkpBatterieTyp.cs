/*
 * Lookup entry for BatterieTyp with a name, an active flag and soft-delete fields, plus the Geraet
 * records that reference it.
 */
namespace LiftFinder.Data.Entities.Lookups;

public class LkpBatterieTyp
{
    public int Id { get; set; }
    public string Name { get; set; }
    public bool IsActive { get; set; }
    public bool IsDeleted { get; set; }
    public DateTime? IsDeletedAtUtc { get; set; }

    public virtual ICollection<LiftFinder.Data.Entities.Geraete.Geraet> Geraete { get; set; } = new List<LiftFinder.Data.Entities.Geraete.Geraet>();
}
