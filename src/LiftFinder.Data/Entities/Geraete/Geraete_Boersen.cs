/*
 * Joins a Geraet to a BoerseId with an optional last-update time; it has no lookup reference.
 */
using System;

namespace LiftFinder.Data.Entities.Geraete;

public class Geraete_Boersen
{
    public int GeraetId { get; set; }

    public int BoerseId { get; set; }

    public DateTime? LastUpdatedAtUtc { get; set; }

    public virtual Geraet Geraet { get; set; } = null!;
}
