/*
 * Flat row combining Rubrik, Hauptgruppe and Bauart values, where Rubrik and Hauptgruppe each
 * carry a sort number and only HauptgruppeId may be null.
 */
namespace LiftFinder.Data.Entities;

public class BauartTreeForklift
{
    public string? Rubrik { get; set; }
    public int RubrikSort { get; set; }
    public string? Hauptgruppe { get; set; }
    public int HauptgruppeSort { get; set; }
    public int? HauptgruppeId { get; set; }
    public int BauartId { get; set; }
    public string? Bauart { get; set; }
}
