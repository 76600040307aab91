/*
 * Holds three optional Basistext strings for one Kunde, keyed by KundeId, with a required Kunde
 * reference.
 */
namespace LiftFinder.Data.Entities.Kunden;

public class KundeTexte
{
    public int KundeId { get; set; }

    public string? BasistextListendruckFusszeile { get; set; }

    public string? BasistextBemerkungEndkunde { get; set; }

    public string? BasistextBemerkungHaendler { get; set; }

    public virtual Kunde Kunde { get; set; } = null!;
}
