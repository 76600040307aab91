/*
 * Holds one row of nullable bool flags for an optional BauartId, with Bauart and Hauptgruppe kept
 * as text beside it. Many flag names match a value column of vw_ExportDatum once its unit suffix
 * or Id ending is dropped, such as Baubreite with BaubreiteMm or Antriebsart with AntriebsartId,
 * so code can pair a flag with its value by name. Every flag has three states: true, false and
 * null. The type sets no defaults, so every flag on a newly constructed instance is null.
 */
namespace LiftFinder.Data.Entities;

public class Eingabefelder_Bauart_Flag
{
    /// <summary>
    /// BauartId is nullable here, but vw_ExportDatum and vw_GeraeteMerge_Expanded both declare
    /// BauartId as a non-nullable int, so matching them needs a null check or .Value.
    /// </summary>
    public int? BauartId { get; set; }

    public string? Bauart { get; set; }

    public string? Hauptgruppe { get; set; }

    /// <summary>
    /// C# does not accept a bool? on its own as a condition. Allrad == true is false for both false
    /// and null, while Allrad ?? true treats null as true, so pick the form that fits what null
    /// should mean for this flag and every flag below.
    /// </summary>
    public bool? Allrad { get; set; }

    public bool? AnbauteileBit { get; set; }

    public bool? AnbauteileFreitext { get; set; }

    public bool? Antriebsart { get; set; }

    public bool? Arbeitshoehe { get; set; }

    /// <summary>
    /// BatterieVorhanden and the Batterie detail flags are independent, and nothing in the type
    /// ties a detail flag to BatterieVorhanden.
    /// </summary>
    public bool? BatterieVorhanden { get; set; }

    public bool? BatterieBaujahr { get; set; }

    public bool? Lagerort { get; set; }

    public bool? BatterieVolt { get; set; }

    public bool? BatterieAh { get; set; }

    public bool? BatterieHersteller { get; set; }

    public bool? BatterieZustand { get; set; }

    public bool? Baubreite { get; set; }

    public bool? Bauhoehe { get; set; }

    public bool? Baujahr { get; set; }

    public bool? BemerkungEndkunde { get; set; }

    public bool? BemerkungHaendler { get; set; }

    public bool? BemerkungIntern { get; set; }

    /// <summary>
    /// The tyre flags come in two sets of four, Hinten and Vorne, each covering Anzahl, Groesse,
    /// Typ and Zustand; vw_ExportDatum holds the matching values, with Typ and Zustand stored as Id
    /// columns.
    /// </summary>
    public bool? BereifungHintenAnzahl { get; set; }

    public bool? BereifungHintenGroesse { get; set; }

    public bool? BereifungHintenTyp { get; set; }

    public bool? BereifungHintenZustand { get; set; }

    public bool? BereifungVorneAnzahl { get; set; }

    public bool? BereifungVorneGroesse { get; set; }

    public bool? BereifungVorneTyp { get; set; }

    public bool? BereifungVorneZustand { get; set; }

    public bool? Betriebsstunden { get; set; }

    public bool? Eigengewicht { get; set; }

    public bool? Eigenschwerpunkt { get; set; }

    public bool? ExplosionsgeschuetztZonen { get; set; }

    public bool? Explosionsgeschuetzt { get; set; }

    public bool? Fabrikat { get; set; }

    public bool? Fahrgestellnummer { get; set; }

    public bool? Freihub { get; set; }

    public bool? Gabeln { get; set; }

    public bool? GabeltraegerBreite { get; set; }

    public bool? Getriebe { get; set; }

    public bool? HerstellerEt { get; set; }

    public bool? HerstellerNr { get; set; }

    public bool? Hubhoehe { get; set; }

    public bool? HubhoeheAnzahlContainer { get; set; }

    public bool? InterneNummer { get; set; }

    public bool? IsoKlasse { get; set; }

    public bool? Kehrbreite { get; set; }

    public bool? Korblast { get; set; }

    public bool? LadegeraetVorhanden { get; set; }

    public bool? LadegeraetVolt { get; set; }

    public bool? LadegeraetAh { get; set; }

    public bool? LadegeraetHersteller { get; set; }

    public bool? Laenge { get; set; }

    public bool? Lastschwerpunkt { get; set; }

    public bool? Masttyp { get; set; }

    /// <summary>
    /// There are five rent flags, from Tag to Jahr, but vw_ExportDatum and vw_GeraeteMerge_Expanded
    /// hold rent values only as MieteProTag, MieteProWoche and MieteProMonat.
    /// </summary>
    public bool? MietpreisProTag { get; set; }

    public bool? MietpreisProWoche { get; set; }

    public bool? MietpreisProMonat { get; set; }

    public bool? MietpreisProQuartal { get; set; }

    public bool? MietpreisProJahr { get; set; }

    public bool? Motor { get; set; }

    public bool? Oeffnungsbreite { get; set; }

    public bool? Plattformverschub { get; set; }

    public bool? PreisEndkunde { get; set; }

    public bool? PreisHaendler { get; set; }

    public bool? PreisIntern { get; set; }

    public bool? PreisListenpreis { get; set; }

    public bool? Rueckenbreite { get; set; }

    public bool? SeitlicheReichweite { get; set; }

    public bool? SichtbarWebsite { get; set; }

    public bool? SichtbarEndkunde { get; set; }

    public bool? SichtbarHaendler { get; set; }

    public bool? SichtbarMiete { get; set; }

    public bool? SonderausstattungBit { get; set; }

    public bool? SonderausstattungFreitext { get; set; }

    public bool? Spezialgeraet { get; set; }

    public bool? Traegerfahrzeug { get; set; }

    public bool? Tragkraft { get; set; }

    public bool? Tragkraft1Reihe { get; set; }

    public bool? Tragkraft2Reihe { get; set; }

    public bool? Tragkraft3Reihe { get; set; }

    public bool? Typ { get; set; }

    public bool? Verfuegbar { get; set; }

    public bool? Vorbaumass { get; set; }

    public bool? Zinkendicke { get; set; }

    public bool? Zinkenlaenge { get; set; }

    public bool? Zugkraft { get; set; }

    /// <summary>
    /// The Anzeige flags are not in one block: more of them follow Tischbreite, Stvzo and Basishub,
    /// so code that handles all of them by name must include those later properties too.
    /// </summary>
    public bool? AnzeigeForklift { get; set; }

    public bool? AnzeigeSupralift { get; set; }

    public bool? AnzeigeMascus { get; set; }

    public bool? AnzeigeMobile { get; set; }

    public bool? AnzeigeTruckscout { get; set; }

    public bool? AnzeigeForkliftaction { get; set; }

    public bool? AnzeigeEuromachinery { get; set; }

    public bool? AnzeigeAutoline { get; set; }

    public bool? AnzeigeTraktorpool { get; set; }

    public bool? Zustand { get; set; }

    public bool? SichtbarWebsiteMiete { get; set; }

    public bool? Tischlaenge { get; set; }

    public bool? Tischbreite { get; set; }

    public bool? AnzeigeMaschinensucher { get; set; }

    public bool? Leistung { get; set; }

    public bool? Geschwindigkeitsklasse { get; set; }

    public bool? Stvzo { get; set; }

    public bool? AnzeigeMachineryzone { get; set; }

    public bool? AnzeigeResale { get; set; }

    public bool? Basishub { get; set; }

    public bool? AnzeigeLandwirt { get; set; }

    public bool? AnzeigeBaupool { get; set; }

    public bool? AnzeigeTruck1 { get; set; }

    public bool? AnzeigeAgropool { get; set; }

    public bool? AnzeigeWillhaben { get; set; }

    public bool? AnzeigeOrdiga { get; set; }

    public bool? AnzeigeTrucksnl { get; set; }

    public bool? ZustandTechnisch { get; set; }

    public bool? ZustandOptisch { get; set; }

    public bool? Gewaehrleistung { get; set; }
}
