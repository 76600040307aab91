/*
 * Describes one Geraet as a flat record. Scalar fields hold sizes in the unit named by their
 * suffix, prices, rent and financing amounts, and battery and charger data. Integer ids each pair
 * with a virtual reference property to a lookup row. Child rows such as the AdId, visibility,
 * image and media entries point back to this record through their own GeraetId, and the
 * collections holding them start as empty lists. Most fields are nullable, so null means a value
 * was not given, which is distinct from zero or false.
 */
using LiftFinder.Data.Entities.Kunden;
using LiftFinder.Data.Entities.Lookups;
using System;
using System.Collections.Generic;

namespace LiftFinder.Data.Entities.Geraete;

public class Geraet
{
    /// <summary>
    /// Key that the child classes reference through their GeraetId, for example Geraete_AdId and
    /// Geraete_BoersenVisibility.
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// Kundennummer is free text, and this class does not tie it to KundenId; only KundenId pairs
    /// with the Kunden reference.
    /// </summary>
    public string? Kundennummer { get; set; }

    public int? KundenId { get; set; }

    /// <summary>
    /// The only required lookup id. Its Bauart reference is declared with null!, which only
    /// silences the nullable warning, so the reference stays null until it is assigned or loaded.
    /// </summary>
    public int BauartId { get; set; }

    public string? Lng { get; set; }

    public string? InterneNummer { get; set; }

    public string? Typ { get; set; }

    public int? AntriebsartId { get; set; }

    public int? Betriebsstunden { get; set; }

    /// <summary>
    /// Fahrgestell/Ubernummer (wird auf der Batterie oder auf dem Gerät angegeben). 
    /// Kann z.B. zur Überprüfung von Garantie-Ansprüchen beim Gerätehersteller verwendet werden. 
    /// Aber auch im Schadensfall (z.B. Austausch von Bauteilen) von Bedeutung.
    /// </summary>
    public string? Fahrgestellnummer { get; set; }

    /// <summary>
    /// Die Tragtraft (Ladekrafr) bzw. die maximale Zuladung des Gerätes in Kg.
    /// </summary>
    public int? TragkraftKg { get; set; }

    public int? Lastschwerpunkt { get; set; }

    public int? Baujahr { get; set; }

    public string? Lagerort { get; set; }

    /// <summary>
    /// Three-state flag where null means not stated; VerfuegbarText further down is a separate
    /// string that is not derived from this flag.
    /// </summary>
    public bool? Verfuegbar { get; set; }

    /// <summary>
    /// One of four condition ids, together with ZustandTechnischId, ZustandOptischId and
    /// ZustandConditionId; each points to its own lookup type.
    /// </summary>
    public int? ZustandId { get; set; }

    public int? ZustandTechnischId { get; set; }

    public int? ZustandOptischId { get; set; }

    /// <summary>
    /// Pairs with GewaehrleistungNavigation, which needs that suffix because this property already
    /// uses the plain name.
    /// </summary>
    public int? Gewaehrleistung { get; set; }

    public int? HerstellerFabrikatId { get; set; }

    public bool? LiftfinderGeraetAktiv { get; set; }

    /// <summary>
    /// Fields ending in Mm or Kg hold whole numbers in that unit, so a length of 1250.5 mm has to
    /// be rounded before it can be stored.
    /// </summary>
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

    public string? Gabeltraegerbreite { get; set; }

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

    /// <summary>
    /// Anzahl der Reifen vorne/hinten auswählen
    /// </summary>
    public int? BereifungVorneAnzahl { get; set; }

    /// <summary>
    /// Reifengröße angeben z.B. 10.00-20
    /// </summary>
    public string? BereifungVorneGroesse { get; set; }

    /// <summary>
    /// Front and rear tyres both use the LkpBereifungTyp and LkpBereifungZustand lookups, each
    /// through its own separate pair of id and reference.
    /// </summary>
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

    /// <summary>
    /// Internt Bemerkung für Datenbank Intern.  
    /// </summary>
    public string? BemerkungIntern { get; set; }

    /// <summary>
    /// Amounts are decimal?, so null means no price was given, which differs from 0.
    /// </summary>
    public decimal? PreisEndkunde { get; set; }

    public decimal? PreisMobileDe { get; set; }

    public decimal? PreisMachineryzone { get; set; }

    public decimal? PreisHaendler { get; set; }

    public decimal? Sonderpreis { get; set; }

    public decimal? PreisIntern { get; set; }

    public decimal? Listenpreis { get; set; }

    public int? MwstStatusId { get; set; }

    /// <summary>
    /// The daily, weekly and monthly rents are stored independently; nothing here derives one from
    /// another, so a week is not computed as 7 × MieteProTag.
    /// </summary>
    public decimal? MieteProTag { get; set; }

    public decimal? MieteProWoche { get; set; }

    public decimal? MieteProMonat { get; set; }

    /// <summary>
    /// The financing parts are kept as entered and are not computed from one another in this class.
    /// </summary>
    public decimal? FinanzierungAnzahlung { get; set; }

    public int? FinanzierungAnzahlRaten { get; set; }

    public decimal? FinanzierungMonatlicheRate { get; set; }

    public decimal? FinanzierungSchlussrate { get; set; }

    /// <summary>
    /// The battery detail fields below are nullable in their own right and are not cleared by this
    /// flag; the same holds for LadegeraetVorhanden and the charger fields.
    /// </summary>
    public bool? BatterieVorhanden { get; set; }

    public int? BatterieTypId { get; set; }
    
    public int? BatterieJahr { get; set; }
    
    public int? BatterieVolt { get; set; }
    
    public int? BatterieAh { get; set; }
    
    /// <summary>
    /// Wartung, Pflegezustand auswählen
    /// </summary>
    public int? BatterieZustandId { get; set; }
    
    public string? BatterieHersteller { get; set; }
    
    public bool? LadegeraetVorhanden { get; set; }

    public int? LadegeraetVolt { get; set; }

    public int? LadegeraetAmpere { get; set; }

    public string? LadegeraetHersteller { get; set; }

    /// <summary>
    /// Required, so a value that was never set is DateTime.MinValue; the Utc suffix is a naming
    /// convention that DateTime does not enforce.
    /// </summary>
    public DateTime LastUpdatedAtUtc { get; set; }

    public DateTime? LastExportedAtUtc { get; set; }

    /// <summary>
    /// Archiving and deleting each use a flag plus a separate timestamp; this class does not set
    /// the timestamp when a flag changes.
    /// </summary>
    public bool IsArchived { get; set; }

    public DateTime? ArchivedAtUtc { get; set; }

    public bool IsDeleted { get; set; }

    public DateTime? IsDeletedAtUtc { get; set; }

    public DateTime? LastImportedAtUtc { get; set; }

    public string? VerfuegbarText { get; set; }

    public int? ZustandConditionId { get; set; }

    public virtual LkpAntriebsart? Antriebsart { get; set; }

    public virtual LkpBatterieTyp? BatterieTyp { get; set; }

    public virtual LkpBatterieZustand? BatterieZustand { get; set; }

    public virtual LkpBauart Bauart { get; set; } = null!;

    public virtual LkpBereifungTyp? BereifungHintenTyp { get; set; }

    public virtual LkpBereifungZustand? BereifungHintenZustand { get; set; }

    public virtual LkpBereifungTyp? BereifungVorneTyp { get; set; }

    public virtual LkpBereifungZustand? BereifungVorneZustand { get; set; }

    /// <summary>
    /// Optional one-to-one partners; GeraetAusstattungMetum and Geraete_InterneZusatzdaten each
    /// carry a GeraetId and a required Geraet reference back to this record.
    /// </summary>
    public virtual GeraetAusstattungMetum? GeraetAusstattungMetum { get; set; }

    /// <summary>
    /// Collections start as empty lists, so a new instance can take children without a null check.
    /// </summary>
    public virtual ICollection<Geraete_AdId> Geraete_AdIds { get; set; } = new List<Geraete_AdId>();

    public virtual ICollection<Geraete_Anbaugeraete> Geraete_Anbaugeraetes { get; set; } = new List<Geraete_Anbaugeraete>();

    public virtual ICollection<Geraete_BoersenVisibility> Geraete_BoersenVisibilities { get; set; } = new List<Geraete_BoersenVisibility>();

    public virtual ICollection<Geraete_Boersen> Geraete_Boersens { get; set; } = new List<Geraete_Boersen>();

    public virtual ICollection<Geraete_GeraetBilder> Geraete_GeraetBilders { get; set; } = new List<Geraete_GeraetBilder>();

    public virtual ICollection<Geraete_GeraetMedien> Geraete_GeraetMediens { get; set; } = new List<Geraete_GeraetMedien>();

    public virtual Geraete_InterneZusatzdaten? Geraete_InterneZusatzdaten { get; set; }

    public virtual Geraete_TechnischeZusatzdaten? Geraete_TechnischeZusatzdaten { get; set; }

    public virtual Geraete_WebsiteFlag? Geraete_WebsiteFlag { get; set; }

    public virtual ICollection<Geraete_Sonderausstattung> Geraete_Sonderausstattungs { get; set; } = new List<Geraete_Sonderausstattung>();

    public virtual LkpGeschwindigkeitsklasse? Geschwindigkeitsklasse { get; set; }

    public virtual LkpGetriebe? Getriebe { get; set; }

    public virtual LkpGewaehrleistung? GewaehrleistungNavigation { get; set; }

    public virtual LkpHersteller? HerstellerFabrikat { get; set; }

    public virtual LkpIsoKlasse? IsoKlasse { get; set; }

    /// <summary>
    /// A single Kunde reference despite the plural name; it pairs with KundenId.
    /// </summary>
    public virtual Kunde? Kunden { get; set; }

    public virtual LkpMasttyp? Masttyp { get; set; }

    public virtual LkpMwstStatus? MwstStatus { get; set; }

    public virtual LkpStvzo? Stvzo { get; set; }

    public virtual LkpZustand? Zustand { get; set; }

    public virtual LkpZustandCondition? ZustandCondition { get; set; }

    public virtual LkpZustandOptisch? ZustandOptisch { get; set; }

    public virtual LkpZustandTechnisch? ZustandTechnisch { get; set; }
}
