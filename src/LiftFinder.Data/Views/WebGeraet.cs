/*
 * Read-only row shape for the web.vw_Geraete view, one object per device row. Lookup columns
 * arrive as Id and Name pairs already joined by the view, so callers can show names without
 * further queries. The type is keyless, so EF Core returns untracked instances and SaveChanges
 * never writes them back.
 */
using System;

namespace LiftFinder.Data.Views;
public class WebGeraet
{
    /// <summary>
    /// Id is not configured as a key, so nothing in this model stops the view from returning the
    /// same Id twice.
    /// </summary>
    public int Id { get; set; }
    /// <summary>
    /// KundeId is nullable, so a row without a customer materializes with a null KundeId.
    /// </summary>
    public int? KundeId { get; set; }
    public string? Lng { get; set; }
    /// <summary>
    /// BauartId is a non-nullable int, so the view must return a value on every row; a NULL here
    /// makes materialization throw.
    /// </summary>
    public int BauartId { get; set; }
    public string BauartName { get; set; }

    /// <summary>
    /// In the lookup pairs from here on, Id and Name are nullable independently, so a row can carry
    /// an Id with a null Name or the reverse.
    /// </summary>
    public int? BauartHauptgruppeId { get; set; }
    public string? BauartHauptgruppeName { get; set; }

    public string InterneNummer { get; set; }
    public string Typ { get; set; }

    public int? HerstellerFabrikatId { get; set; }
    public string? HerstellerFabrikatName { get; set; }

    public int? AntriebsartId { get; set; }
    public string? AntriebsartName { get; set; }

    /// <summary>
    /// Measures and counts are int?, so a missing value stays null instead of becoming 0.
    /// </summary>
    public int? Betriebsstunden { get; set; }
    public string Fahrgestellnummer { get; set; }
    public int? TragkraftKg { get; set; }
    public int? Lastschwerpunkt { get; set; }
    public int? Baujahr { get; set; }
    public string Lagerort { get; set; }
    public bool? Verfuegbar { get; set; }

    public int? ZustandId { get; set; }
    public string? ZustandName { get; set; }

    public int? ZustandTechnischId { get; set; }
    public string? ZustandTechnischName { get; set; }

    public int? ZustandOptischId { get; set; }
    public string? ZustandOptischName { get; set; }

    public int? Gewaehrleistung { get; set; }
    public string? GewaehrleistungName { get; set; }

    public bool? LiftfinderGeraetAktiv { get; set; }

    public int? LaengeMm { get; set; }
    public int? BaubreiteMm { get; set; }
    public int? EigengewichtKg { get; set; }

    public int? MasttypId { get; set; }
    public string? MasttypName { get; set; }

    public int? HubhoeheMm { get; set; }
    public int? BauhoeheMm { get; set; }
    public int? FreihubMm { get; set; }

    public int? GabellaengeMm { get; set; }
    public int? GabelbreiteMm { get; set; }
    public int? GabeldickeMm { get; set; }
    /// <summary>
    /// Unlike the neighbouring fork dimensions, Gabeltraegerbreite is a string, so it can hold text
    /// that is not a single number.
    /// </summary>
    public string Gabeltraegerbreite { get; set; }

    public int? IsoKlasseId { get; set; }
    public string? IsoKlasseName { get; set; }

    public int? KehrbreiteMm { get; set; }
    public int? ArbeitshoeheMm { get; set; }
    public int? KorblastKg { get; set; }
    public int? SeitlicheReichweiteMm { get; set; }
    public int? PlattformvorschubMm { get; set; }
    public int? EigenschwerpunktMm { get; set; }

    public int? OeffnungsbreiteMm { get; set; }
    public int? RueckenbreiteMm { get; set; }
    public int? VorbaumasMm { get; set; }

    /// <summary>
    /// This int has no Id suffix but still comes with a Name column, like the lookup pairs.
    /// </summary>
    public int? BereifungVorneAnzahl { get; set; }
    public string? BereifungVorneAnzahlName { get; set; }

    public string BereifungVorneGroesse { get; set; }

    public int? BereifungVorneTypId { get; set; }
    public string? BereifungVorneTypName { get; set; }

    public int? BereifungVorneZustandId { get; set; }
    public string? BereifungVorneZustandName { get; set; }

    public int? BereifungHintenAnzahl { get; set; }
    public string? BereifungHintenAnzahlName { get; set; }

    public string BereifungHintenGroesse { get; set; }

    public int? BereifungHintenTypId { get; set; }
    public string? BereifungHintenTypName { get; set; }

    public int? BereifungHintenZustandId { get; set; }
    public string? BereifungHintenZustandName { get; set; }

    /// <summary>
    /// BatterieVorhanden is a nullable bool, so null, false and true are three separate states.
    /// </summary>
    public bool? BatterieVorhanden { get; set; }
    public int? BatterieTypId { get; set; }
    public string? BatterieTypName { get; set; }

    public int? BatterieJahr { get; set; }
    public int? BatterieVolt { get; set; }
    public int? BatterieAh { get; set; }

    public int? BatterieZustandId { get; set; }
    public string? BatterieZustandName { get; set; }

    public string BatterieHersteller { get; set; }

    public bool? LadegeraetVorhanden { get; set; }
    public int? LadegeraetVolt { get; set; }
    public int? LadegeraetAmpere { get; set; }
    public string LadegeraetHersteller { get; set; }

    public string Motor { get; set; }
    public int? LeistungKw { get; set; }

    public int? GeschwindigkeitsklasseId { get; set; }
    public string? GeschwindigkeitsklasseName { get; set; }

    public int? GetriebeId { get; set; }
    public string? GetriebeName { get; set; }

    public int? StvzoId { get; set; }
    public string? StvzoName { get; set; }

    public string BemerkungEndkunde { get; set; }
    public string BemerkungHaendler { get; set; }

    /// <summary>
    /// Prices are decimal?, so amounts keep exact fractions, and a null means the view returned no
    /// value.
    /// </summary>
    public decimal? PreisEndkunde { get; set; }
    public decimal? PreisMobileDe { get; set; }
    public decimal? PreisMachineryzone { get; set; }
    public decimal? PreisHaendler { get; set; }
    public decimal? Sonderpreis { get; set; }
    public decimal? Listenpreis { get; set; }

    public int? MwstStatusId { get; set; }
    public string? MwstStatusName { get; set; }

    public decimal? MieteProTag { get; set; }
    public decimal? MieteProWoche { get; set; }
    public decimal? MieteProMonat { get; set; }

    public decimal? FinanzierungAnzahlung { get; set; }
    public int? FinanzierungAnzahlRaten { get; set; }
    public decimal? FinanzierungMonatlicheRate { get; set; }
    public decimal? FinanzierungSchlussrate { get; set; }

    /// <summary>
    /// This DateTime is non-nullable, so a NULL in the view fails materialization. Utc appears only
    /// in the name; this class does not set the DateTime Kind.
    /// </summary>
    public DateTime LastUpdatedAtUtc { get; set; }
    /// <summary>
    /// The archive and delete flags are non-nullable bools with nullable timestamps, so a row can
    /// be flagged without a time but never has a null flag.
    /// </summary>
    public bool IsArchived { get; set; }
    public DateTime? ArchivedAtUtc { get; set; }
    public bool IsDeleted { get; set; }
    public DateTime? IsDeletedAtUtc { get; set; }

    /// <summary>
    /// These flags are non-nullable here, while WebGeraetWebsiteFlags exposes the same two as
    /// bool?. A NULL from the view therefore fails this type but not that one.
    /// </summary>
    public bool SichtbarWebsiteVerkauf { get; set; }
    public bool SichtbarWebsiteMiete { get; set; }
}
