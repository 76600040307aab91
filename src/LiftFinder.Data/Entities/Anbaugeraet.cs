/*
 * Plain entity row with a required Key, two optional labels, a sort position, an active flag and
 * an optional byte LegacyBit.
 */
namespace LiftFinder.Data.Entities;

public class Anbaugeraet
{
    public int AnbaugeraetId { get; set; }
    public string Key { get; set; } = null!;
    public string? LabelDe { get; set; }
    public string? LabelEn { get; set; }
    public byte? LegacyBit { get; set; }
    public int SortOrder { get; set; }
    public bool IsActive { get; set; }
}
