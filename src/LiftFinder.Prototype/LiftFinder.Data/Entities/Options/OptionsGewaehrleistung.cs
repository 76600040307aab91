/*
 * Id and label pair for an OptionsGewaehrleistung choice.
 */
namespace LiftFinder.Data.Entities.Options;

public class OptionsGewaehrleistung
{
    public int Id { get; set; }
    public string Label { get; set; }
}
