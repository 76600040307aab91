using System;
using System.Collections.Generic;
using LiftFinder.Data.Entities.Lookups;

namespace LiftFinder.Data.Entities.Hersteller;

/// <summary>
/// Manufacturer catalogue model, separate from the concrete devices in Geraet.
/// </summary>
public class HerstellerGeraete
{
    public int HerstellerGeraetId { get; set; }

    /// <summary>
    /// Linker In (Alt) 'Bauart' (numerischer Code von 1 - 12)         
    /// </summary>
    public int? BauartId { get; set; }

    /// <summary>
    /// Linker In (Alt) 'Hauptrubrik'
    /// </summary>
    public int? HauptgruppeId { get; set; }

    public string? Typ { get; set; }

    public string? Modell { get; set; }

    public string? Fahrgestellnummer { get; set; }

    /// <summary>
    /// Die Tragtraft (Ladekrafr) bzw. die maximale Zuladung des Gerätes in Kg.                                                                     
    /// </summary>
    public decimal? Tragkraft { get; set; }

    public decimal? TragkraftBis { get; set; }

    /// <summary>
    /// Öffnet sich ein Fenster mit dem Lastdiagramm
    /// </summary>
    public string? Lastschwerpunkt { get; set; }

    public string? Motor { get; set; }

    public int? BatterieVolt { get; set; }

    /// <summary>
    /// in From (Alt) 'Händlerzugang'                           
    /// Im Texteditor werden unterschiedliche Texte abhängig von der Kundennummer angezeigt. Mit diesem können zusätzliche Texte wie z.B. Händlerpreise angezeigt werden
    /// </summary>
    public string? Kundennummer { get; set; }

    /// <summary>
    /// Required flag, so a catalogue entry is always either active or not.
    /// </summary>
    public bool Aktiv { get; set; }

    public string? Vorspann { get; set; }

    public string? Haupttext { get; set; }

    /// <summary>
    /// Optional older date, kept apart from CreatedAtUtc.
    /// </summary>
    public DateTime? LegacyDatum { get; set; }

    public DateTime CreatedAtUtc { get; set; }

    public DateTime LastUpdatedAtUtc { get; set; }

    public int? HerstellerId { get; set; }

    public int? BereichId { get; set; }

    public int? AntriebsartId { get; set; }

    /// <summary>
    /// Two separate gear keys, pointing at LkpGetriebe and LkpHerstellerGeraetGetriebe.
    /// </summary>
    public int? GetriebeId { get; set; }

    public int? HerstellerGeraetGetriebeId { get; set; }

    /// <summary>
    /// Collections start empty, never null.
    /// </summary>
    public virtual ICollection<HerstellerGeraete_Bilder> HerstellerGeraete_Bilders { get; set; } = new List<HerstellerGeraete_Bilder>();

    public virtual ICollection<HerstellerGeraete_Medien> HerstellerGeraete_Mediens { get; set; } = new List<HerstellerGeraete_Medien>();

    public virtual LkpAntriebsart? Antriebsart { get; set; }

    public virtual LkpHerstellerGeraetBereich? Bereich { get; set; }

    public virtual LkpGetriebe? Getriebe { get; set; }

    public virtual LkpHersteller? Hersteller { get; set; }

    public virtual LkpHerstellerGeraetGetriebe? HerstellerGeraetGetriebe { get; set; }
}
