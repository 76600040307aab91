namespace LiftFinder.Data.Entities.Geraete;

/// <summary>
/// FILLED IN Data Mapping Step during migration
/// MIgIert aus Dokument bilder
/// keine ef-entity       
/// </summary>
public class GeraeteBilder
{
    /// <summary>
    /// All members are nullable, unlike Geraete_GeraetBilder, so a partly filled mapping row can
    /// exist.
    /// </summary>
    public int? Id { get; set; }

    /// <summary>
    /// Position of the image among a device's images.
    /// </summary>
    public int? BildIndex { get; set; }

    /// <summary>
    /// only filename with postfix but without extension
    /// </summary>
    public string? FileName { get; set; }

    /// <summary>
    /// Nullable here but a plain bool in Geraete_GeraetBilder. Null has to be resolved when copying
    /// across.
    /// </summary>
    public bool? IsHauptBild { get; set; }

    /// <summary>
    /// url außerhalb von Portal als modern ausschreiben und für DB speichern. Legacy ebenso aber flag auf true etzen, damit für UI extra behandelt werden kann
    /// </summary>
    public string? FileUrl { get; set; }

    /// <summary>
    /// true, falls url zu aktiver Legacy url pasted
    /// </summary>
    public bool? IsLegacyUrl { get; set; }
}
