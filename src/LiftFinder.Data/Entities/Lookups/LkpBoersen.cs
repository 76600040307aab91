/*
 * Holds one LkpBoersen entry: a required Key, an optional name and category, active, sort and
 * deleted fields, and collections of the ad id, visibility, integration and alias rows that refer
 * to it.
 */
using System;
using System.Collections.Generic;
using LiftFinder.Data.Entities.Geraete;
using LiftFinder.Data.Entities.Kunden;

namespace LiftFinder.Data.Entities.Lookups;

public class LkpBoersen
{
    public int Id { get; set; }

    public string Key { get; set; } = null!;

    public string? Name { get; set; }

    public string? Kategorie { get; set; }

    /// <summary>
    /// IsActive, IsDeleted and IsDeletedAtUtc are set independently, and nothing here keeps the
    /// three consistent.
    /// </summary>
    public bool IsActive { get; set; }

    public int SortOrder { get; set; }

    public bool IsDeleted { get; set; }

    public DateTime? IsDeletedAtUtc { get; set; }

    public virtual ICollection<Geraete_AdId> Geraete_AdIds { get; set; } = new List<Geraete_AdId>();

    public virtual ICollection<Geraete_BoersenVisibility> Geraete_BoersenVisibilities { get; set; } = new List<Geraete_BoersenVisibility>();

    public virtual ICollection<KundeIntegration> KundeIntegrationen { get; set; } = new List<KundeIntegration>();

    public virtual ICollection<LkpBauartBoersenAlias> LkpBauartBoersenAliase { get; set; } = new List<LkpBauartBoersenAlias>();

    public virtual ICollection<LkpHerstellerBoersenAlias> LkpHerstellerBoersenAliase { get; set; } = new List<LkpHerstellerBoersenAlias>();
}
