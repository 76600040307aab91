/*
 * Gives one LkpHersteller its HerstellerKey for one LkpBoersen entry; it has no Id, only the two
 * int ids and an update time.
 */
using System;

namespace LiftFinder.Data.Entities.Lookups;

public class LkpHerstellerBoersenAlias
{
    public int HerstellerId { get; set; }

    public int BoerseId { get; set; }

    public string HerstellerKey { get; set; } = null!;

    public DateTime UpdatedAtUtc { get; set; }

    public virtual LkpBoersen Boerse { get; set; } = null!;

    public virtual LkpHersteller Hersteller { get; set; } = null!;
}
