/*
 * Assigns one Bauart to a HerstellerRubriken row. The row has its own id and a required
 * HerstellerRubrikId with a non-null reference, while BauartId is nullable, so a row may exist
 * without a Bauart.
 */
using System;
using LiftFinder.Data.Entities.Lookups;

namespace LiftFinder.Data.Entities.Hersteller;

public class HerstellerRubriken_Bauarten
{
    public int HerstellerRubrikBauartId { get; set; }

    public int HerstellerRubrikId { get; set; }

    /// <summary>
    /// Linker In (Alt) 'Bauart' (numerischer Code von 1 - 12)         
    /// </summary>
    public int? BauartId { get; set; }

    public DateTime? LegacyDatum { get; set; }

    public DateTime CreatedAtUtc { get; set; }

    public DateTime LastUpdatedAtUtc { get; set; }

    public virtual LkpBauart? Bauart { get; set; }

    public virtual HerstellerRubriken HerstellerRubrik { get; set; } = null!;
}
