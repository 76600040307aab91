/*
 * Id and label pair for an Options_ZustandOptisch choice.
 */
namespace LiftFinder.Data.Entities.Options;

public class Options_ZustandOptisch
{
    public int Id { get; set; }
    public string Label { get; set; }
}
