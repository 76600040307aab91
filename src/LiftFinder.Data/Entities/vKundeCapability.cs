/*
 * Holds one Schnittstelle per KundeId with nullable Aktiv and MengeErlaubt; Schnittstelle starts
 * out null despite its non-nullable type.
 */
namespace LiftFinder.Data.Entities;

public class vKundeCapability
{
    public int KundeId { get; set; }

    public string Schnittstelle { get; set; } = null!;

    public bool? Aktiv { get; set; }

    public int? MengeErlaubt { get; set; }
}
