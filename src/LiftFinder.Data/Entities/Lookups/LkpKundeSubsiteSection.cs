/*
 * Holds one subsite section with Key, LabelDe, SortOrder, active and deleted flags, and the
 * KundeSubsite rows linked to it; unset SortOrder values all read 0.
 */
using System;
using System.Collections.Generic;
using LiftFinder.Data.Entities.Kunden;

namespace LiftFinder.Data.Entities.Lookups;

public class LkpKundeSubsiteSection
{
    public int Id { get; set; }

    public string Key { get; set; } = null!;

    public string LabelDe { get; set; } = null!;

    public int SortOrder { get; set; }

    public bool IsActive { get; set; }

    public bool IsDeleted { get; set; }

    public DateTime? IsDeletedAtUtc { get; set; }

    public virtual ICollection<KundeSubsite> KundeSubsites { get; set; } = new List<KundeSubsite>();
}
