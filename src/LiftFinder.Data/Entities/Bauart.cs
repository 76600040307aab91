/*
 * Plain entity whose Id, Name, Hauptgruppe and Created values may all be null.
 */
namespace LiftFinder.Data.Entities;

public class Bauart
{
    public int? Id { get; set; }
    public string? Name { get; set; }
    public string? Hauptgruppe { get; set; }
    public DateTime? Created { get; set; }
}
