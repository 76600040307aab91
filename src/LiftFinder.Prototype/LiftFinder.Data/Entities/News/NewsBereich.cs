/*
 * News area owned by a customer, with a required name and a non-null sort order. It groups
 * NewsKategorie entries and is linked to articles through NewsArtikelBereich rows.
 */
namespace LiftFinder.Data.Entities.News;

public sealed class NewsBereich
{
    public int NewsBereichId { get; set; }
    public int KundeId { get; set; }
    public int? LegacyBereichId { get; set; }
    public string Name { get; set; }
    public string? Beschreibung { get; set; }
    /// <summary>
    /// A non-nullable int, so an unset sort order reads as 0.
    /// </summary>
    public int Sortierung { get; set; }
    public string? SprechendeUrl { get; set; }
    public int? LegacyWriterId { get; set; }
    public DateTime CreatedAtUtc { get; set; }
    public DateTime LastUpdatedAtUtc { get; set; }

    public ICollection<NewsKategorie> Kategorien { get; set; } = new List<NewsKategorie>();
    public ICollection<NewsArtikelBereich> ArtikelZuordnungen { get; set; } = new List<NewsArtikelBereich>();
}
