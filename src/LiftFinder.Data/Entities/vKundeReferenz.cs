/*
 * Gathers data for one KundeId: nullable bool flags from SEA to Schnittstellen, free text for
 * KundeSeit, Produktbausteine and Besonderheiten, and two Bild slots, each paired with its own
 * Beschriftung. KundeSeit is a string, not a date.
 */
namespace LiftFinder.Data.Entities;

public class vKundeReferenz
{
    public int KundeId { get; set; }

    public string? KundeSeit { get; set; }

    public bool? SEA { get; set; }

    public bool? SEO { get; set; }

    public bool? Video { get; set; }

    public bool? News { get; set; }

    public bool? GoogleAnalytics { get; set; }

    public bool? CMS { get; set; }

    public bool? Schnittstellen { get; set; }

    public string? Produktbausteine { get; set; }

    public string? Besonderheiten { get; set; }

    public string? Bild1 { get; set; }

    public string? Bild1Beschriftung { get; set; }

    public string? Bild2 { get; set; }

    public string? Bild2Beschriftung { get; set; }
}
