/*
 * Maps an AliasName and its AliasNorm form to one LkpHersteller; this class does not compute
 * AliasNorm from AliasName.
 */
namespace LiftFinder.Data.Entities.Lookups;

public class LkpHerstellerAlias
{
    public string AliasName { get; set; } = null!;

    public string AliasNorm { get; set; } = null!;

    public int HerstellerId { get; set; }

    public int Id { get; set; }

    public virtual LkpHersteller Hersteller { get; set; } = null!;
}
