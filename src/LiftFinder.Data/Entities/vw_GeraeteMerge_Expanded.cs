/*
 * Carries one merged row that pairs several lookup Id columns with their resolved text, such as
 * BauartId with Bauart, AntriebsartId with Antriebsart and HerstellerFabrikatId with Hersteller,
 * alongside BoerseId, BoerseKey and Boerse. Every amount, from PreisEndkunde to
 * FinanzierungSchlussrate, is int?. Gewaehrleistung and the Gabeltraeger width also differ in type
 * from vw_ExportDatum, so code that maps rows between the two must convert these values rather
 * than assign them.
 */
namespace LiftFinder.Data.Entities;

public class vw_GeraeteMerge_Expanded
{
    /// <summary>
    /// BoerseId is nullable here, so a row can lack a Boerse; BoerseKey and Boerse are text and may
    /// be null as well.
    /// </summary>
    public int? BoerseId { get; set; }

    public string? BoerseKey { get; set; }

    public string? Boerse { get; set; }

    public int Id { get; set; }

    public string? Kundennummer { get; set; }

    public int? KundenId { get; set; }

    /// <summary>
    /// BauartId is non-nullable, while BauartForBoerse at the end is a separate int? that may
    /// differ from it or be null.
    /// </summary>
    public int BauartId { get; set; }

    public string? Lng { get; set; }

    public string? InterneNummer { get; set; }

    public string? Typ { get; set; }

    public int? AntriebsartId { get; set; }

    public int? Betriebsstunden { get; set; }

    public string? Fahrgestellnummer { get; set; }

    public int? TragkraftKg { get; set; }

    public int? Lastschwerpunkt { get; set; }

    public int? Baujahr { get; set; }

    public string? Lagerort { get; set; }

    public bool? Verfuegbar { get; set; }

    public int? ZustandId { get; set; }

    public int? ZustandTechnischId { get; set; }

    public int? ZustandOptischId { get; set; }

    /// <summary>
    /// Gewaehrleistung is text here, while vw_ExportDatum holds an int?, so a value like "12" needs
    /// int.TryParse, and non-numeric text has no int form.
    /// </summary>
    public string? Gewaehrleistung { get; set; }

    public int? HerstellerFabrikatId { get; set; }

    public bool? LiftfinderGeraetAktiv { get; set; }

    public int? LaengeMm { get; set; }

    public int? BaubreiteMm { get; set; }

    public int? EigengewichtKg { get; set; }

    public int? MasttypId { get; set; }

    public int? HubhoeheMm { get; set; }

    public int? BauhoeheMm { get; set; }

    public int? FreihubMm { get; set; }

    public int? GabellaengeMm { get; set; }

    public int? GabelbreiteMm { get; set; }

    public int? GabeldickeMm { get; set; }

    /// <summary>
    /// GabeltraegerbreiteMm is int? here, but vw_ExportDatum holds it as the string
    /// Gabeltraegerbreite, so copying it there needs formatting.
    /// </summary>
    public int? GabeltraegerbreiteMm { get; set; }

    public int? IsoKlasseId { get; set; }

    public int? KehrbreiteMm { get; set; }

    public int? ArbeitshoeheMm { get; set; }

    public int? KorblastKg { get; set; }

    public int? SeitlicheReichweiteMm { get; set; }

    public int? PlattformvorschubMm { get; set; }

    public int? EigenschwerpunktMm { get; set; }

    public int? OeffnungsbreiteMm { get; set; }

    public int? RueckenbreiteMm { get; set; }

    public int? VorbaumasMm { get; set; }

    public int? BereifungVorneAnzahl { get; set; }

    public string? BereifungVorneGroesse { get; set; }

    public int? BereifungVorneTypId { get; set; }

    public int? BereifungVorneZustandId { get; set; }

    public int? BereifungHintenAnzahl { get; set; }

    public string? BereifungHintenGroesse { get; set; }

    public int? BereifungHintenTypId { get; set; }

    public int? BereifungHintenZustandId { get; set; }

    public string? Motor { get; set; }

    public int? LeistungKw { get; set; }

    public int? GeschwindigkeitsklasseId { get; set; }

    public int? GetriebeId { get; set; }

    public int? StvzoId { get; set; }

    public string? BemerkungEndkunde { get; set; }

    public string? BemerkungHaendler { get; set; }

    public string? BemerkungIntern { get; set; }

    /// <summary>
    /// Prices and rents are int? here; assigning one to a decimal? column of vw_ExportDatum widens
    /// it implicitly, so 1500 becomes 1500m without a cast.
    /// </summary>
    public int? PreisEndkunde { get; set; }

    public int? PreisMobileDe { get; set; }

    public int? PreisMachineryzone { get; set; }

    public int? PreisHaendler { get; set; }

    public int? Sonderpreis { get; set; }

    public int? PreisIntern { get; set; }

    public int? Listenpreis { get; set; }

    public int? MwstStatusId { get; set; }

    public int? MieteProTag { get; set; }

    public int? MieteProWoche { get; set; }

    public int? MieteProMonat { get; set; }

    public int? FinanzierungAnzahlung { get; set; }

    public int? FinanzierungAnzahlRaten { get; set; }

    public int? FinanzierungMonatlicheRate { get; set; }

    public int? FinanzierungSchlussrate { get; set; }

    public bool? BatterieVorhanden { get; set; }

    public int? BatterieTypId { get; set; }

    public int? BatterieJahr { get; set; }

    public int? BatterieVolt { get; set; }

    public int? BatterieAh { get; set; }

    public int? BatterieZustandId { get; set; }

    public string? BatterieHersteller { get; set; }

    public bool? LadegeraetVorhanden { get; set; }

    public int? LadegeraetVolt { get; set; }

    public int? LadegeraetAmpere { get; set; }

    public string? LadegeraetHersteller { get; set; }

    /// <summary>
    /// The resolved text columns start here; most of them sit beside an Id column above, such as
    /// Masttyp beside MasttypId and IsoKlasse beside IsoKlasseId, and either one of a pair may be
    /// null on its own.
    /// </summary>
    public string? Bauart { get; set; }

    public string? Antriebsart { get; set; }

    public string? Zustand { get; set; }

    public string? ZustandTechnisch { get; set; }

    public string? ZustandOptisch { get; set; }

    public string? Hersteller { get; set; }

    public string? Masttyp { get; set; }

    public string? IsoKlasse { get; set; }

    public string? BereifungVorneTyp { get; set; }

    public string? BereifungVorneZustand { get; set; }

    public string? BereifungHintenTyp { get; set; }

    public string? BereifungHintenZustand { get; set; }

    /// <summary>
    /// BauartKey also appears in vw_ExportDatum, while BauartForBoerse is an int? with no
    /// counterpart there.
    /// </summary>
    public string? BauartKey { get; set; }

    public int? BauartForBoerse { get; set; }
}
