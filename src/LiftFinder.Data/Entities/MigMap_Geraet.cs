/*
 * Pairs an OldId with a NewId and carries InterneNummer and Kundennummer as optional text.
 */
namespace LiftFinder.Data.Entities;

public class MigMap_Geraet
{
    public int OldId { get; set; }

    public int NewId { get; set; }

    public string? InterneNummer { get; set; }

    public string? Kundennummer { get; set; }
}
