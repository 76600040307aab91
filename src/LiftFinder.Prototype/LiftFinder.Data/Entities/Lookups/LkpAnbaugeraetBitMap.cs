/*
 * Ties one bit position and its mask to an LkpAnbaugeraet entry through AnbaugeraetId, keeping the
 * legacy name alongside.
 */
namespace LiftFinder.Data.Entities.Lookups;

public class LkpAnbaugeraetBitMap
{
    public int BitIndex { get; set; }
    /// <summary>
    /// A long holds 64 bits.
    /// </summary>
    public long BitMask { get; set; }
    public string LegacyName { get; set; }
    public int AnbaugeraetId { get; set; }
    public DateTime CreatedAtUtc { get; set; }
    public DateTime LastUpdatedAtUtc { get; set; }

    public virtual LkpAnbaugeraet Anbaugeraet { get; set; }
}
