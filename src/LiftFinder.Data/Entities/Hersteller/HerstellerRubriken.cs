/*
 * Describes one Rubrik entry for a Hersteller. HerstellerId and RubrikId point to lookup rows, and
 * the row carries an Aktiv flag and an optional Sortierung. It owns three child collections, for
 * Bauarten, Bilder and Medien, whose rows point back by HerstellerRubrikId; these collections
 * start as empty lists.
 */
using System;
using System.Collections.Generic;
using LiftFinder.Data.Entities.Lookups;

namespace LiftFinder.Data.Entities.Hersteller;

public class HerstellerRubriken
{
    public int HerstellerRubrikId { get; set; }

    public int? HerstellerId { get; set; }

    /// <summary>
    /// Linker In (Alt) 'Hauptrubrik'
    /// </summary>
    public int? RubrikId { get; set; }

    public bool Aktiv { get; set; }

    /// <summary>
    /// Nullable, so any sort by this field has to decide where rows without a value go.
    /// </summary>
    public int? Sortierung { get; set; }

    public DateTime? LegacyDatum { get; set; }

    public DateTime CreatedAtUtc { get; set; }

    public DateTime LastUpdatedAtUtc { get; set; }

    public virtual ICollection<HerstellerRubriken_Bauarten> HerstellerRubriken_Bauarten { get; set; } = new List<HerstellerRubriken_Bauarten>();

    public virtual ICollection<HerstellerRubriken_Bilder> HerstellerRubriken_Bilder { get; set; } = new List<HerstellerRubriken_Bilder>();

    public virtual ICollection<HerstellerRubriken_Medien> HerstellerRubriken_Medien { get; set; } = new List<HerstellerRubriken_Medien>();

    public virtual LkpHersteller? Hersteller { get; set; }

    public virtual LkpHerstellerRubrik? Rubrik { get; set; }
}
