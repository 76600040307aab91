/*
 * Holds one named entry with active and deleted flags and the Geraet rows linked to it; Name is
 * declared non-null but is not checked here.
 */
using System;
using System.Collections.Generic;
using LiftFinder.Data.Entities.Geraete;

namespace LiftFinder.Data.Entities.Lookups;

public class LkpGewaehrleistung
{
    public int Id { get; set; }

    public string Name { get; set; } = null!;

    public bool IsActive { get; set; }

    public bool IsDeleted { get; set; }

    public DateTime? IsDeletedAtUtc { get; set; }

    public virtual ICollection<Geraet> Geraete { get; set; } = new List<Geraet>();
}
