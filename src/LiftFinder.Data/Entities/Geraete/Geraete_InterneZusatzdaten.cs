using System;

namespace LiftFinder.Data.Entities.Geraete;

/// <summary>
/// Internal purchase and logistics data, one optional record per Geraet.
/// </summary>
public class Geraete_InterneZusatzdaten
{
    public int GeraetId { get; set; }

    /// <summary>
    /// Purchase price, apart from the sale prices on Geraet.
    /// </summary>
    public decimal? PreisEinkauf { get; set; }

    public string? KontaktEinkauf { get; set; }

    public string? KontaktVerkauf { get; set; }

    /// <summary>
    /// Two fixed slots. A third carrier has no place.
    /// </summary>
    public string? Spediteur1 { get; set; }

    public string? Spediteur2 { get; set; }

    /// <summary>
    /// Dates of goods in and out are both optional and not checked against each other here.
    /// </summary>
    public DateTime? Wareneingangsdatum { get; set; }

    public DateTime? Warenausgangsdatum { get; set; }

    public decimal? Reparaturkosten { get; set; }

    public string? Lieferort { get; set; }

    public string? Maengel { get; set; }

    public string? Garantie { get; set; }

    /// <summary>
    /// From altes Feld `ha_et` - Hersteller-Equipment-Nr.          
    /// </summary>
    public string? HerstellerEt { get; set; }

    /// <summary>
    /// From altes Feld `ha_nr` - Hersteller-Nummer             
    /// </summary>
    public string? HerstellerNr { get; set; }

    /// <summary>
    /// From altes Feld `bild1` --> wird auf "geraete_geraetbilder" (1-10fach möglich) geschwenk und hier auf geflag; anz. Einträge im Array als int                   
    /// </summary>
    public string? Originalbild { get; set; }

    /// <summary>
    /// Both timestamps are required.
    /// </summary>
    public DateTime CreatedAtUtc { get; set; }

    public DateTime LastUpdatedAtUtc { get; set; }

    public virtual Geraet Geraet { get; set; } = null!;
}
