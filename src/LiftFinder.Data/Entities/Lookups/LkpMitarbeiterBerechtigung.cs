/*
 * Holds one entry keyed by MitarbeiterBerechtigungId rather than Id, with Key, Name, an optional
 * Beschreibung, IsActive, IsWebVisible, Sortierung, timestamps, optional legacy bit fields and a
 * category, plus the assignment and bit mapping rows that refer to it.
 */
using System;
using System.Collections.Generic;
using LiftFinder.Data.Entities.Kunden;

namespace LiftFinder.Data.Entities.Lookups;

public class LkpMitarbeiterBerechtigung
{
    public int MitarbeiterBerechtigungId { get; set; }

    public string Key { get; set; } = null!;

    public string Name { get; set; } = null!;

    public string? Beschreibung { get; set; }

    public bool IsActive { get; set; }

    public bool IsWebVisible { get; set; }

    public int? Sortierung { get; set; }

    public DateTime CreatedAtUtc { get; set; }

    public DateTime LastUpdatedAtUtc { get; set; }

    /// <summary>
    /// LegacyBitIndex and LegacyBitValue are both nullable and set separately, and nothing here
    /// derives one from the other.
    /// </summary>
    public int? LegacyBitIndex { get; set; }

    public long? LegacyBitValue { get; set; }

    public string? Kategorie { get; set; }

    public virtual ICollection<KundeMitarbeiterBerechtigung> KundeMitarbeiterBerechtigungs { get; set; } = new List<KundeMitarbeiterBerechtigung>();

    public virtual ICollection<LegacyMitarbeiterBerechtigungBitMapping> LegacyMitarbeiterBerechtigungBitMappings { get; set; } = new List<LegacyMitarbeiterBerechtigungBitMapping>();
}
