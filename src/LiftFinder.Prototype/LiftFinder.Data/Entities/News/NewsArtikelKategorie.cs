/*
 * Link row that places a NewsArtikel in a NewsKategorie and can also tie that placement to a
 * NewsPosition.
 */
namespace LiftFinder.Data.Entities.News;

public sealed class NewsArtikelKategorie
{
    public int NewsArtikelId { get; set; }
    public int NewsKategorieId { get; set; }
    /// <summary>
    /// Nullable, so a category link may carry no position.
    /// </summary>
    public int? NewsPositionId { get; set; }
    public int? LegacyNewsKategorieId { get; set; }
    public DateTime CreatedAtUtc { get; set; }
    public DateTime LastUpdatedAtUtc { get; set; }

    public NewsArtikel? NewsArtikel { get; set; }
    public NewsKategorie? NewsKategorie { get; set; }
    public NewsPosition? NewsPosition { get; set; }
}
