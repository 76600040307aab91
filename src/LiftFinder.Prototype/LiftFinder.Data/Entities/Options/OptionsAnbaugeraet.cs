/*
 * Id and label pair for an OptionsAnbaugeraet choice, with a sort order.
 */
namespace LiftFinder.Data.Entities.Options;

public class OptionsAnbaugeraet
{
    public int Id { get; set; }
    public string Label { get; set; }
    public int SortOrder { get; set; }
}
