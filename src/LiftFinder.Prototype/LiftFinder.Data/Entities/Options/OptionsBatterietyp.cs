/*
 * Id and label pair for an OptionsBatterietyp choice.
 */
namespace LiftFinder.Data.Entities.Options;

public class OptionsBatterietyp
{
    public int Id { get; set; }
    public string Label { get; set; }
}
