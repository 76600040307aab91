using System;

namespace LiftFinder.Data.Entities.Geraete;

public class Geraete_GeraetBilder
{
    /// <summary>
    /// Image row owned by one Geraet through GeraetId.
    /// </summary>
    public int BildId { get; set; }

    public int GeraetId { get; set; }

    public string? Url { get; set; }

    /// <summary>
    /// Aus dem Bild-Feld wird hier der Dateiname abzüglich der Datei-Extension gespeichert
    /// </summary>
    public string? FileName { get; set; }

    /// <summary>
    /// Required here, so every row states whether it is the main image.
    /// </summary>
    public bool IsHauptBild { get; set; }

    public int? BildIndex { get; set; }

    public DateTime? CreatedAtUtc { get; set; }

    public DateTime LastUpdatedAtUtc { get; set; }

    /// <summary>
    /// Marks URLs kept in the older form so they can be handled apart.
    /// </summary>
    public bool? IsLegacyUrl { get; set; }

    public virtual Geraet Geraet { get; set; } = null!;
}
