/*
 * Links one Geraet to one LkpBoersen row through GeraetId and BoerseId, storing the required AdId
 * string and an update time.
 */
using System;
using LiftFinder.Data.Entities.Lookups;

namespace LiftFinder.Data.Entities.Geraete;

public class Geraete_AdId
{
    public int GeraetId { get; set; }

    public int BoerseId { get; set; }

    public string AdId { get; set; } = null!;

    public DateTime UpdatedAtUtc { get; set; }

    public virtual LkpBoersen Boerse { get; set; } = null!;

    public virtual Geraet Geraet { get; set; } = null!;
}
