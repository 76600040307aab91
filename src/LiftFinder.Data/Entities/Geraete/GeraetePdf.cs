namespace LiftFinder.Data.Entities.Geraete;

/// <summary>
/// FILLED IN Data Mapping Step during migration
/// Migriertaus dokument medien       
/// keine ef-entity       
/// </summary>
public class GeraetePdf
{
    public int Id { get; set; }

    /// <summary>
    /// Order of the PDF among a device's documents.
    /// </summary>
    public int PdfIndex { get; set; }

    /// <summary>
    /// only filename with postfix but without extension, format pdf
    /// </summary>
    public string? FileName { get; set; }

    /// <summary>
    /// absolute url, through dir, without name
    /// </summary>
    public string? FileUrl { get; set; }
}
