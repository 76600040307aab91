/*
 * Holds one flattened search row. Ids sit beside their display strings, for example BauartId with
 * Bauart and FabrikatId with Fabrikat, alongside the Anbieter name and address fields and the
 * archive and active flags.
 */
using System;

namespace LiftFinder.Data.Entities.Geraete;

/// <summary>
/// fake keine ef-entity     
/// </summary>
public class GeraeteSearch
{
    public int Id { get; set; }

    public string? Kundennummer { get; set; }

    /// <summary>
    /// A string here, whereas Geraet.KundenId is int?, so values must be converted when copied
    /// between the two.
    /// </summary>
    public string? KundenId { get; set; }

    public int? RubrikId { get; set; }

    public string? Rubrik { get; set; }

    public string? Bauart { get; set; }

    public string? Hauptgruppe { get; set; }

    public int BauartId { get; set; }

    public int? FabrikatId { get; set; }

    public int? AntriebsartId { get; set; }

    public int? MasttypId { get; set; }

    public string? Fabrikat { get; set; }

    public string? Typ { get; set; }

    public string? Antriebsart { get; set; }

    public string? Masttyp { get; set; }

    public int? Baujahr { get; set; }

    public int? Betriebsstunden { get; set; }

    public int? TragkraftKg { get; set; }

    public int? HubhoeheMm { get; set; }

    /// <summary>
    /// Prices are int? here rather than decimal? as in Geraet, so only whole amounts fit; 1999.99
    /// would need rounding.
    /// </summary>
    public int? Haendlerpreis { get; set; }

    public int? Endkundenpreis { get; set; }

    public string? Kommission { get; set; }

    public string? AnbieterName { get; set; }

    public string? AnbieterLand { get; set; }

    public string? AnbieterPlz { get; set; }

    public string? AnbieterOrt { get; set; }

    public string? ArchiviertesGeraet { get; set; }

    public bool? Archiviert { get; set; }

    public bool? Aktiv { get; set; }

    public DateTime? Datum { get; set; }
}
