/*
 * Plain entity with an id, optional label and sort position, an active flag and an optional
 * QuelleDatum.
 */
namespace LiftFinder.Data.Entities;

public class Bereifungstyp
{
    public int Id { get; set; }
    public string? Label { get; set; }
    public int? SortOrder { get; set; }
    public bool IsActive { get; set; }
    public DateTime? QuelleDatum { get; set; }
}
