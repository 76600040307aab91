/*
 * Image attached to a NewsArtikel. It has file names for a normal and a large version, caption
 * text, placement, sort order, a link, flags and slider coordinates.
 */
namespace LiftFinder.Data.Entities.News;

public sealed class NewsArtikelBild
{
    public int NewsArtikelBildId { get; set; }
    public int NewsArtikelId { get; set; }
    public int? LegacyBildId { get; set; }
    public bool IstArtikelbild { get; set; }
    public string? Lage { get; set; }
    public string? Alias { get; set; }
    public bool Vorspann { get; set; }
    public bool Download { get; set; }
    public string? LinkUrl { get; set; }
    public string? Dateiname { get; set; }
    public string? DateinameGross { get; set; }
    public string? Grafiktext { get; set; }
    public int? Sortierung { get; set; }
    public DateTime? LegacyDatum { get; set; }
    public int? LegacyWriterId { get; set; }
    /// <summary>
    /// SliderPositionY and SliderPositionX are plain ints, so they are 0 rather than null when
    /// unset.
    /// </summary>
    public int SliderPositionY { get; set; }
    public int SliderPositionX { get; set; }
    public DateTime CreatedAtUtc { get; set; }
    public DateTime LastUpdatedAtUtc { get; set; }

    public NewsArtikel? NewsArtikel { get; set; }
}
