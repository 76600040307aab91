namespace LiftFinder.Data.Entities.Geraete;

/// <summary>
/// FILLED IN Data Mapping Step during migration
/// Migriertaus dokument medien    
/// keine ef-entity       
/// </summary>
public class GeraeteVideo
{
    /// <summary>
    /// Only a Url and its order are stored. There is no file name part as for images and PDFs.
    /// </summary>
    public int Id { get; set; }

    public int VideoIndex { get; set; }

    public string? Url { get; set; }
}
