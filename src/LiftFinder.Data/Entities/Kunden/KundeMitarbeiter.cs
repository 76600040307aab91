/*
 * Holds one employee record under a Kunde, with contact details, display and sort fields, a
 * password field, UTC timestamps, and collections of its permission links and images.
 */
using System;
using System.Collections.Generic;

namespace LiftFinder.Data.Entities.Kunden;

public class KundeMitarbeiter
{
    public int KundeMitarbeiterId { get; set; }

    public int KundeId { get; set; }

    public string? Kundennummer { get; set; }

    /// <summary>
    /// Aktiv is a plain bool, unlike the nullable flags on Kunde, so it is false unless set.
    /// </summary>
    public bool Aktiv { get; set; }

    public string? Name { get; set; }

    public string? Vorname { get; set; }

    public string? Anzeigename { get; set; }

    public string? Telefon { get; set; }

    public string? Fax { get; set; }

    public string? Mobil { get; set; }

    public string? Email { get; set; }

    public string? Position { get; set; }

    public string? Sprachen { get; set; }

    public string? Beschreibung { get; set; }

    public int? Sortierung { get; set; }

    public string? Bereich { get; set; }

    public string? Abteilung { get; set; }

    public DateTime? LegacyDatum { get; set; }

    /// <summary>
    /// A non-nullable DateTime reads DateTime.MinValue when unset, and nothing here checks that its
    /// Kind is UTC.
    /// </summary>
    public DateTime CreatedAtUtc { get; set; }

    public DateTime LastUpdatedAtUtc { get; set; }

    public string? Passwort { get; set; }

    public virtual ICollection<KundeMitarbeiterBerechtigung> KundeMitarbeiterBerechtigungs { get; set; } = new List<KundeMitarbeiterBerechtigung>();

    public virtual ICollection<KundeMitarbeiterBilder> KundeMitarbeiterBilders { get; set; } = new List<KundeMitarbeiterBilder>();
}
