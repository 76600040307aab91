using System;

namespace LiftFinder.Data.Entities.Hersteller;

/// <summary>
/// Image of a manufacturer section, with the same layout as the catalogue-model images.
/// </summary>
public class HerstellerRubriken_Bilder
{
    public int BildId { get; set; }

    public int HerstellerRubrikId { get; set; }

    public string? Url { get; set; }

    /// <summary>
    /// Aus dem Bild-Feld wird hier der Dateiname abzüglich der Datei-Extension gespeichert
    /// </summary>
    public string? FileName { get; set; }

    public bool IsHauptBild { get; set; }

    public int? BildIndex { get; set; }

    public DateTime CreatedAtUtc { get; set; }

    public DateTime LastUpdatedAtUtc { get; set; }

    public virtual HerstellerRubriken HerstellerRubrik { get; set; } = null!;
}
