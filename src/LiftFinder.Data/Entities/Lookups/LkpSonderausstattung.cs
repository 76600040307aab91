/*
 * Holds one entry with a Name, a required Key, an optional LabelDe and LabelEn, an optional
 * LegacyBitIndex and a SortOrder; unlike most classes here, it has no navigation collection.
 */
using System;

namespace LiftFinder.Data.Entities.Lookups;

public class LkpSonderausstattung
{
    public int Id { get; set; }

    public string Name { get; set; } = null!;

    public bool IsActive { get; set; }

    public bool IsDeleted { get; set; }

    public DateTime? IsDeletedAtUtc { get; set; }

    public string Key { get; set; } = null!;

    public string? LabelDe { get; set; }

    public string? LabelEn { get; set; }

    public int? LegacyBitIndex { get; set; }

    public int SortOrder { get; set; }

}
