/*
 * Id and label pair for an OptionsBereifungstyp choice.
 */
namespace LiftFinder.Data.Entities.Options;

public class OptionsBereifungstyp
{
    public int Id { get; set; }
    public string Label { get; set; }
}
