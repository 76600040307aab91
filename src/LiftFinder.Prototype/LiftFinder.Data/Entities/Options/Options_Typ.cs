/*
 * Label paired with a nullable long Id, unlike the int Id of the sibling option classes.
 */
namespace LiftFinder.Data.Entities.Options;

public class Options_Typ
{
    public long? Id { get; set; }
    public string Label { get; set; }
}
