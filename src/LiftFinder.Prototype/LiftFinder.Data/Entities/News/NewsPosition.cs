/*
 * Named news position owned by a customer. Articles reach it through NewsArtikelPosition rows.
 */
namespace LiftFinder.Data.Entities.News;

public sealed class NewsPosition
{
    public int NewsPositionId { get; set; }
    public int KundeId { get; set; }
    public int? LegacyPositionId { get; set; }
    public string Name { get; set; }
    public string? Beschreibung { get; set; }
    public int? LegacyWriterId { get; set; }
    public DateTime CreatedAtUtc { get; set; }
    public DateTime LastUpdatedAtUtc { get; set; }

    public ICollection<NewsArtikelPosition> ArtikelZuordnungen { get; set; } = new List<NewsArtikelPosition>();
    /// <summary>
    /// A position is reached both directly through NewsArtikelPosition and through the optional
    /// position on NewsArtikelKategorie rows.
    /// </summary>
    public ICollection<NewsArtikelKategorie> KategorieZuordnungen { get; set; } = new List<NewsArtikelKategorie>();
}
