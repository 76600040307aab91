/*
 * Maps one Bauart to the BauartKey and RubrikKey that a given Boerse uses for it, with the time of
 * the last update.
 */
namespace LiftFinder.Data.Entities.Lookups;

public class LkpBauartBoersenAlias
{
    public int BauartId { get; set; }
    public int BoerseId { get; set; }
    public string BauartKey { get; set; }
    public DateTime UpdatedAtUtc { get; set; }
    public string RubrikKey { get; set; }

    public virtual LkpBauart Bauart { get; set; }
    public virtual LkpBoersen Boerse { get; set; }
}
