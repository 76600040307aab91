/*
 * Link row that joins one NewsArtikel to one NewsPosition, with the legacy position id and UTC
 * timestamps.
 */
namespace LiftFinder.Data.Entities.News;

public sealed class NewsArtikelPosition
{
    public int NewsArtikelId { get; set; }
    public int NewsPositionId { get; set; }
    public int? LegacyNewsPositionId { get; set; }
    public DateTime CreatedAtUtc { get; set; }
    public DateTime LastUpdatedAtUtc { get; set; }

    public NewsArtikel? NewsArtikel { get; set; }
    public NewsPosition? NewsPosition { get; set; }
}
