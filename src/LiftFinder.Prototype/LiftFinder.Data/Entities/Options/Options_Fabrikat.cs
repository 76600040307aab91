/*
 * Id and label pair for an Options_Fabrikat choice.
 */
namespace LiftFinder.Data.Entities.Options;

public class Options_Fabrikat
{
    public int Id { get; set; }
    public string Label { get; set; }
}
