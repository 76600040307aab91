/*
 * Maps a raw legacy Bauart value and its normalized form onto LkpBauart rows, with a mapping kind
 * and free notes.
 */
namespace LiftFinder.Data.Entities.Lookups;

public class LkpBauartLegacyMap
{
    public string LegacyRawValue { get; set; }
    public string LegacyNorm { get; set; }
    /// <summary>
    /// Nullable, so a row can exist without a target Bauart.
    /// </summary>
    public int? NewBauartId { get; set; }
    public string MappingKind { get; set; }
    public string Notes { get; set; }
    public int Id { get; set; }
    public int? BauartId { get; set; }

    public virtual LkpBauart Bauart { get; set; }
    public virtual LkpBauart NewBauart { get; set; }
}
