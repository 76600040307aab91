/*
 * Holds one status entry with Key, LabelDe, SortOrder and active and deleted flags; Kunden
 * collects the Kunde rows linked to it, which reach it through their nullable Status.
 */
using System;
using System.Collections.Generic;
using LiftFinder.Data.Entities.Kunden;

namespace LiftFinder.Data.Entities.Lookups;

public class LkpKundeStatus
{
    public int Id { get; set; }

    public string Key { get; set; } = null!;

    public string LabelDe { get; set; } = null!;

    public int SortOrder { get; set; }

    public bool IsActive { get; set; }

    public bool IsDeleted { get; set; }

    public DateTime? IsDeletedAtUtc { get; set; }

    public virtual ICollection<Kunde> Kunden { get; set; } = new List<Kunde>();
}
