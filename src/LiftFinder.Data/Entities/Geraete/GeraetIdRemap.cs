/*
 * Holds one pair of integer ids, a new one and an old one.
 */
namespace LiftFinder.Data.Entities.Geraete;

public class GeraetIdRemap
{
    public int NewId { get; set; }
    public int OldId { get; set; }
}
