/*
 * Link row that joins one NewsArtikel to one NewsBereich, with the legacy Bereich id and UTC
 * timestamps.
 */
namespace LiftFinder.Data.Entities.News;

public sealed class NewsArtikelBereich
{
    public int NewsArtikelId { get; set; }
    public int NewsBereichId { get; set; }
    public int? LegacyNewsBereichId { get; set; }
    public DateTime CreatedAtUtc { get; set; }
    public DateTime LastUpdatedAtUtc { get; set; }

    public NewsArtikel? NewsArtikel { get; set; }
    public NewsBereich? NewsBereich { get; set; }
}
