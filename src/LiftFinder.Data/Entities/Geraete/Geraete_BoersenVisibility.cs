/*
 * Holds four Sichtbar flags for one Geraet on one LkpBoersen row. Each flag is bool?, so null
 * leaves it unset rather than false, and readers must pick a default for that case.
 */
using System;
using LiftFinder.Data.Entities.Lookups;

namespace LiftFinder.Data.Entities.Geraete;

public class Geraete_BoersenVisibility
{
    public int GeraetId { get; set; }

    public int BoerseId { get; set; }

    public bool? SichtbarEndkunde { get; set; }

    public bool? SichtbarHaendler { get; set; }

    public bool? SichtbarIntern { get; set; }

    public bool? SichtbarMiete { get; set; }

    public DateTime CreatedAtUtc { get; set; }

    public DateTime LastUpdatedAtUtc { get; set; }

    public virtual LkpBoersen Boerse { get; set; } = null!;

    public virtual Geraet Geraet { get; set; } = null!;
}
