/*
 * Document attached to a NewsArtikel, with a file index, a file name, a caption text, a sort order
 * and legacy ids and dates.
 */
namespace LiftFinder.Data.Entities.News;

public sealed class NewsArtikelDokument
{
    public int NewsArtikelDokumentId { get; set; }
    public int NewsArtikelId { get; set; }
    public int? LegacyDokumentId { get; set; }
    /// <summary>
    /// A byte, so the index ranges from 0 to 255.
    /// </summary>
    public byte DateiIndex { get; set; }
    public bool IstArtikelDokument { get; set; }
    public string? Alias { get; set; }
    public string? Dateiname { get; set; }
    public string? Dokumenttext { get; set; }
    public int? Sortierung { get; set; }
    public DateTime? LegacyDatum { get; set; }
    public int? LegacyWriterId { get; set; }
    public DateTime CreatedAtUtc { get; set; }
    public DateTime LastUpdatedAtUtc { get; set; }

    public NewsArtikel? NewsArtikel { get; set; }
}
