/*
 * Holds news and landing page text for one Kunde, keyed by KundeId; this class never splits the
 * Csv fields.
 */
namespace LiftFinder.Data.Entities.Kunden;

public class KundeNews
{
    public int KundeId { get; set; }

    public string? NewsFirma { get; set; }

    public string? NewsStadt { get; set; }

    public string? NewsRegionCsv { get; set; }

    public string? LandingpageStadt { get; set; }

    public string? LandingpageRegionCsv { get; set; }

    public virtual Kunde Kunde { get; set; } = null!;
}
