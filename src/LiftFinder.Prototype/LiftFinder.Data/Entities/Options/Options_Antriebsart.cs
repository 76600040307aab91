/*
 * Id and label pair for an Options_Antriebsart choice.
 */
namespace LiftFinder.Data.Entities.Options;

public class Options_Antriebsart
{
    public int Id { get; set; }
    public string Label { get; set; }
}
