/*
 * Holds a named entry with a NameNorm and timestamps, referenced by HerstellerGeraete rows;
 * nothing here derives NameNorm from Name, so both must be set.
 */
using System;
using System.Collections.Generic;
using LiftFinder.Data.Entities.Hersteller;

namespace LiftFinder.Data.Entities.Lookups;

public class LkpHerstellerGeraetBereich
{
    public int Id { get; set; }

    public string Name { get; set; } = null!;

    public string NameNorm { get; set; } = null!;

    public DateTime CreatedAtUtc { get; set; }

    public DateTime LastUpdatedAtUtc { get; set; }

    public virtual ICollection<HerstellerGeraete> HerstellerGeraete { get; set; } = new List<HerstellerGeraete>();
}
