/*
 * Holds one media entry of a Kunde, with a URL or path, a caption, a MediaIndex and a type from
 * LkpKundeMediaTyp; unlike most rows here, it has no Id property of its own.
 */
using LiftFinder.Data.Entities.Lookups;

namespace LiftFinder.Data.Entities.Kunden;

public class KundeMedium
{
    public int KundeId { get; set; }

    public int MediaIndex { get; set; }

    public string? UrlOrPath { get; set; }

    public string? Caption { get; set; }

    public int MediaTypId { get; set; }

    public virtual Kunde Kunde { get; set; } = null!;

    public virtual LkpKundeMediaTyp MediaTyp { get; set; } = null!;
}
