/*
 * Links one KundeMitarbeiter to one LkpMitarbeiterBerechtigung and also carries its own KundeId
 * and UTC timestamps; nothing here keeps that KundeId equal to the employee's KundeId.
 */
using System;
using LiftFinder.Data.Entities.Lookups;

namespace LiftFinder.Data.Entities.Kunden;

public class KundeMitarbeiterBerechtigung
{
    public int KundeMitarbeiterBerechtigungId { get; set; }

    public int KundeId { get; set; }

    public int KundeMitarbeiterId { get; set; }

    public int MitarbeiterBerechtigungId { get; set; }

    public DateTime CreatedAtUtc { get; set; }

    public DateTime LastUpdatedAtUtc { get; set; }

    public virtual KundeMitarbeiter KundeMitarbeiter { get; set; } = null!;

    public virtual LkpMitarbeiterBerechtigung MitarbeiterBerechtigung { get; set; } = null!;
}
