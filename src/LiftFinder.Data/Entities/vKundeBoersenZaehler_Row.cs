/*
 * Holds an AnzahlAktiv count per KundeId and Schnittstelle; the count defaults to 0, and KundeId
 * may be null.
 */
namespace LiftFinder.Data.Entities;

public class vKundeBoersenZaehler_Row
{
    public int? KundeId { get; set; }

    public string? Schnittstelle { get; set; }

    public int AnzahlAktiv { get; set; }
}
