/*
 * Links a legacy bit, held both as LegacyBitIndex and as a long LegacyBitValue, to a
 * MitarbeiterBerechtigungId; the navigation property starts out null even though its type is
 * non-nullable.
 */
using LiftFinder.Data.Entities.Lookups;
using System;

namespace LiftFinder.Data.Entities;

public class LegacyMitarbeiterBerechtigungBitMapping
{
    public int LegacyBitIndex { get; set; }

    public long LegacyBitValue { get; set; }

    public int MitarbeiterBerechtigungId { get; set; }

    public string? Kommentar { get; set; }

    public DateTime CreatedAtUtc { get; set; }

    public virtual LkpMitarbeiterBerechtigung MitarbeiterBerechtigung { get; set; } = null!;
}
