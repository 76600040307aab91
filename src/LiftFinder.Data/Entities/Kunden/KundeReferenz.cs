/*
 * Holds one reference text record per KundeId. It has optional strings for the listed items, three
 * descriptive texts and two images with captions, plus a required Kunde reference.
 */
namespace LiftFinder.Data.Entities.Kunden;

public class KundeReferenz
{
    public int KundeId { get; set; }

    public string? Seit { get; set; }

    /// <summary>
    /// Sea, Seo, Video, News, Analytics and Cms are strings here, whereas KundeReferenzN holds the
    /// same-named items as bool.
    /// </summary>
    public string? Sea { get; set; }

    public string? Seo { get; set; }

    public string? Video { get; set; }

    public string? News { get; set; }

    public string? Analytics { get; set; }

    public string? Cms { get; set; }

    public string? ProduktbausteineText { get; set; }

    public string? SchnittstellenText { get; set; }

    public string? BesonderheitenText { get; set; }

    public string? Bild1 { get; set; }

    public string? Bild1Beschriftung { get; set; }

    public string? Bild2 { get; set; }

    public string? Bild2Beschriftung { get; set; }

    public virtual Kunde Kunde { get; set; } = null!;
}
