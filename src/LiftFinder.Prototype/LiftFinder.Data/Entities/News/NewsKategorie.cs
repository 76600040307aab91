/*
 * News category owned by a customer. It may sit under a NewsBereich and under a parent
 * NewsKategorie, and ParentKategorie together with Unterkategorien forms a tree. Articles attach
 * to it through NewsArtikelKategorie link rows, which can also name a position.
 */
namespace LiftFinder.Data.Entities.News;

public sealed class NewsKategorie
{
    public int NewsKategorieId { get; set; }
    public int KundeId { get; set; }
    public int? LegacyKategorieId { get; set; }
    public int? NewsBereichId { get; set; }
    /// <summary>
    /// Null leaves the category without a parent.
    /// </summary>
    public int? ParentNewsKategorieId { get; set; }
    public string Name { get; set; }
    public string? Beschreibung { get; set; }
    public int Sortierung { get; set; }
    public bool Sichtbar { get; set; }
    public string? SprechendeUrl { get; set; }
    public int? LegacyWriterId { get; set; }
    public DateTime CreatedAtUtc { get; set; }
    public DateTime LastUpdatedAtUtc { get; set; }

    public NewsBereich? Bereich { get; set; }
    public NewsKategorie? ParentKategorie { get; set; }
    public ICollection<NewsKategorie> Unterkategorien { get; set; } = new List<NewsKategorie>();
    public ICollection<NewsArtikelKategorie> ArtikelZuordnungen { get; set; } = new List<NewsArtikelKategorie>();
}
