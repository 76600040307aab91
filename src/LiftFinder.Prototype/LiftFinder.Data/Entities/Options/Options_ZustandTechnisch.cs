/*
 * Id and label pair for an Options_ZustandTechnisch choice.
 */
namespace LiftFinder.Data.Entities.Options;

public class Options_ZustandTechnisch
{
    public int Id { get; set; }
    public string Label { get; set; }
}
