/*
 * Holds one named entry with an optional creation time, active and deleted flags, and five
 * collections of the rows that point at it: Geraet, HerstellerGeraete, HerstellerRubriken,
 * LkpHerstellerAlias and LkpHerstellerBoersenAlias.
 */
using System;
using System.Collections.Generic;
using LiftFinder.Data.Entities.Geraete;
using LiftFinder.Data.Entities.Hersteller;

namespace LiftFinder.Data.Entities.Lookups;

public class LkpHersteller
{
    public int Id { get; set; }

    public string Name { get; set; } = null!;

    /// <summary>
    /// CreatedAtUtc is nullable here, unlike the non-nullable timestamps on LkpHerstellerRubrik and
    /// LkpHerstellerGeraetBereich.
    /// </summary>
    public DateTime? CreatedAtUtc { get; set; }

    public bool IsActive { get; set; }

    public bool IsDeleted { get; set; }

    public DateTime? IsDeletedAtUtc { get; set; }

    public virtual ICollection<Geraet> Geraete { get; set; } = new List<Geraet>();

    public virtual ICollection<HerstellerGeraete> HerstellerGeraete { get; set; } = new List<HerstellerGeraete>();

    public virtual ICollection<HerstellerRubriken> HerstellerRubriken { get; set; } = new List<HerstellerRubriken>();

    public virtual ICollection<LkpHerstellerAlias> LkpHerstellerAliase { get; set; } = new List<LkpHerstellerAlias>();

    public virtual ICollection<LkpHerstellerBoersenAlias> LkpHerstellerBoersenAliase { get; set; } = new List<LkpHerstellerBoersenAlias>();
}
