/*
 * Holds only a nullable Name and has no Id property.
 */
namespace LiftFinder.Data.Entities;

public class RubrikArchiv
{
    public string? Name { get; set; }
}
