/*
 * Plain entity with a required Key, two optional labels, an optional sort position and an active
 * flag.
 */
namespace LiftFinder.Data.Entities;

public class Batterietyp
{
    public int BatterietypId { get; set; }
    public string Key { get; set; } = null!;
    public string? LabelDe { get; set; }
    public string? LabelEn { get; set; }
    public int? SortOrder { get; set; }
    public bool IsActive { get; set; }
}
