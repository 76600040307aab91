/*
 * Stores one Text for a Kunde in the section given by SectionId; both references are required, and
 * KundeSubsiteId identifies the row.
 */
using LiftFinder.Data.Entities.Lookups;

namespace LiftFinder.Data.Entities.Kunden;

public class KundeSubsite
{
    public int KundeSubsiteId { get; set; }

    public int KundeId { get; set; }

    public string? Text { get; set; }

    public int SectionId { get; set; }

    public virtual Kunde Kunde { get; set; } = null!;

    public virtual LkpKundeSubsiteSection Section { get; set; } = null!;
}
