/*
 * Pairs a non-null Kundennummer string with a KundenId.
 */
namespace LiftFinder.Data.Entities.Kunden;

public class KundenMap
{
    public string Kundennummer { get; set; } = null!;

    public int KundenId { get; set; }
}
