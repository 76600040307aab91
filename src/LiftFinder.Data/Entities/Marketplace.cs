/*
 * Pairs an int Id with an optional Name and nothing more.
 */
namespace LiftFinder.Data.Entities;

public class Marketplace
{
    public int Id { get; set; }

    public string? Name { get; set; }
}
