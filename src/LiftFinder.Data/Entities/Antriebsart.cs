/*
 * Plain entity with an integer id, optional name and optional creation time.
 */
namespace LiftFinder.Data.Entities;

public class Antriebsart
{
    public int Id { get; set; }
    public string? Name { get; set; }
    public DateTime? Created { get; set; }
}
