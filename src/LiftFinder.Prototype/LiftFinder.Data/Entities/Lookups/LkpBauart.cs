/*
 * Lookup entry for Bauart that belongs to one LkpHauptgruppe. It is referenced by Geraet records,
 * by HerstellerRubriken_Bauarten link rows and by per-Boerse alias rows.
 */
namespace LiftFinder.Data.Entities.Lookups;

public class LkpBauart
{
    public int Id { get; set; }
    /// <summary>
    /// A non-nullable int, so every Bauart carries a Hauptgruppe key. The Hauptgruppe property is
    /// the object side of the same link.
    /// </summary>
    public int HauptgruppeId { get; set; }
    public string Name { get; set; }
    public bool IsActive { get; set; }
    public bool IsDeleted { get; set; }
    public DateTime? IsDeletedAtUtc { get; set; }

    public virtual LkpHauptgruppe Hauptgruppe { get; set; }
    public virtual ICollection<LiftFinder.Data.Entities.Geraete.Geraet> Geraete { get; set; } = new List<LiftFinder.Data.Entities.Geraete.Geraet>();
    public virtual ICollection<LiftFinder.Data.Entities.Hersteller.HerstellerRubriken_Bauarten> HerstellerRubriken_Bauarten { get; set; } = new List<LiftFinder.Data.Entities.Hersteller.HerstellerRubriken_Bauarten>();
    public virtual ICollection<LkpBauartBoersenAlias> LkpBauartBoersenAliase { get; set; } = new List<LkpBauartBoersenAlias>();
}
