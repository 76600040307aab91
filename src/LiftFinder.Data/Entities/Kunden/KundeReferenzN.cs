/*
 * Mirrors KundeReferenz, but SEA, SEO, Video, News, Analytics and CMS are non-nullable bools that
 * default to false. The text fields drop the Text suffix, and there is no Kunde reference.
 */
namespace LiftFinder.Data.Entities.Kunden;

public class KundeReferenzN
{
    public int KundeId { get; set; }

    public string? Seit { get; set; }

    public bool SEA { get; set; }

    public bool SEO { get; set; }

    public bool Video { get; set; }

    public bool News { get; set; }

    public bool Analytics { get; set; }

    public bool CMS { get; set; }

    public string? Produktbausteine { get; set; }

    public string? Schnittstellen { get; set; }

    public string? Besonderheiten { get; set; }

    public string? Bild1 { get; set; }

    public string? Bild1Beschriftung { get; set; }

    public string? Bild2 { get; set; }

    public string? Bild2Beschriftung { get; set; }
}
