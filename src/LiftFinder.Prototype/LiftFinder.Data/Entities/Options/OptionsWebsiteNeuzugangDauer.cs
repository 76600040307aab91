/*
 * Id and label pair for an OptionsWebsiteNeuzugangDauer choice.
 */
namespace LiftFinder.Data.Entities.Options;

public class OptionsWebsiteNeuzugangDauer
{
    public int Id { get; set; }
    public string Label { get; set; }
}
