/*
 * Directed link from one NewsArtikel to another. Both ends point at NewsArtikel, so an article can
 * appear at either end.
 */
namespace LiftFinder.Data.Entities.News;

public sealed class NewsArtikelRelation
{
    public int NewsArtikelId { get; set; }
    public int VerknuepfterNewsArtikelId { get; set; }
    public int? LegacyNewsRelationId { get; set; }
    public DateTime CreatedAtUtc { get; set; }
    public DateTime LastUpdatedAtUtc { get; set; }

    public NewsArtikel? NewsArtikel { get; set; }
    public NewsArtikel? VerknuepfterNewsArtikel { get; set; }
}
