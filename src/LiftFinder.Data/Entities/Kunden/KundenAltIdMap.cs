/*
 * Pairs an AltId with a KundeId as two plain ints, with no navigations.
 */
namespace LiftFinder.Data.Entities.Kunden;

public class KundenAltIdMap
{
    public int AltId { get; set; }

    public int KundeId { get; set; }
}
