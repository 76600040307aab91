/*
 * Holds one region string per row, linked to a Kunde through KundeId.
 */
namespace LiftFinder.Data.Entities.Kunden;

public class KundeNewsRegion
{
    public int KundeNewsRegionId { get; set; }

    public int KundeId { get; set; }

    public string? Region { get; set; }

    public virtual Kunde Kunde { get; set; } = null!;
}
