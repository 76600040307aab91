/*
 * News article owned by a customer through KundeId. It holds headings, body text, a link, a
 * publication window, visibility flags, meta title and description, and Legacy-prefixed ids and
 * dates. Its collections join it to Bereiche, Kategorien and Positionen through link rows, and to
 * other articles through NewsArtikelRelation in both directions. It also owns its images and
 * documents.
 */
namespace LiftFinder.Data.Entities.News;

public sealed class NewsArtikel
{
    public int NewsArtikelId { get; set; }
    public int KundeId { get; set; }
    public int? LegacyNewsId { get; set; }
    public string? Alias { get; set; }
    public string? Datumszeile { get; set; }
    public int? Styling { get; set; }
    public string? Aktenzeichen { get; set; }
    public string? Ueberschrift { get; set; }
    public string? Unterueberschrift { get; set; }
    public string? Inhalt { get; set; }
    public int? Sortierung { get; set; }
    public string? LinkUrl { get; set; }
    public string? LinkText { get; set; }
    /// <summary>
    /// VeroeffentlichungAb and VeroeffentlichungBis are both nullable, so either bound of the
    /// window may be absent.
    /// </summary>
    public DateTime? VeroeffentlichungAb { get; set; }
    public DateTime? VeroeffentlichungBis { get; set; }
    public DateTime? LegacyGeaendertAm { get; set; }
    public DateTime? LegacyFreigabeAm { get; set; }
    public string? Direktlink { get; set; }
    public bool NeuKennzeichnungAusblenden { get; set; }
    public bool Sichtbar { get; set; }
    public bool Teaser { get; set; }
    public bool Geschuetzt { get; set; }
    public bool Galerie { get; set; }
    public string? MetaTitel { get; set; }
    public string? MetaBeschreibung { get; set; }
    public string? LegacyGeschuetztUsername { get; set; }
    public string? LegacyGeschuetztPasswort { get; set; }
    public string? SprechendeUrl { get; set; }
    public int? LegacyWriterId { get; set; }
    /// <summary>
    /// Unlike the Legacy dates, these are non-nullable, so every row carries both UTC timestamps.
    /// </summary>
    public DateTime CreatedAtUtc { get; set; }
    public DateTime LastUpdatedAtUtc { get; set; }

    /// <summary>
    /// Every collection starts as an empty list, so a new article can take link rows without a null
    /// check.
    /// </summary>
    public ICollection<NewsArtikelBereich> BereichZuordnungen { get; set; } = new List<NewsArtikelBereich>();
    public ICollection<NewsArtikelKategorie> KategorieZuordnungen { get; set; } = new List<NewsArtikelKategorie>();
    public ICollection<NewsArtikelPosition> PositionZuordnungen { get; set; } = new List<NewsArtikelPosition>();
    /// <summary>
    /// These are two collections of the same link type, one per direction, matching the two
    /// NewsArtikel references on NewsArtikelRelation.
    /// </summary>
    public ICollection<NewsArtikelRelation> AusgehendeRelationen { get; set; } = new List<NewsArtikelRelation>();
    public ICollection<NewsArtikelRelation> EingehendeRelationen { get; set; } = new List<NewsArtikelRelation>();
    public ICollection<NewsArtikelBild> Bilder { get; set; } = new List<NewsArtikelBild>();
    public ICollection<NewsArtikelDokument> Dokumente { get; set; } = new List<NewsArtikelDokument>();
}
