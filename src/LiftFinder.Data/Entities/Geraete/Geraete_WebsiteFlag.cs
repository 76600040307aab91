/*
 * Holds the nullable website display flags of one Geraet, keyed by GeraetId, where null on each
 * flag stays distinct from false.
 */
namespace LiftFinder.Data.Entities.Geraete;

public class Geraete_WebsiteFlag
{
    public int GeraetId { get; set; }

    public bool? SichtbarWebsiteNeuzugang { get; set; }

    public int? SichtbarWebsiteNeuzugangDauerTage { get; set; }

    public bool? StaplerDesMonats { get; set; }

    public bool? SichtbarWebsiteVerkauf { get; set; }

    public bool? SichtbarWebsiteMiete { get; set; }

    public virtual Geraet Geraet { get; set; } = null!;
}
