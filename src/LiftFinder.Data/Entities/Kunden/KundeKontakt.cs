/*
 * Customer contact entity holding KundeId and KontaktTypId next to their navigations; setting only
 * the navigations, as the example does, lets the save fill both ids.
 */
using LiftFinder.Data.Entities.Lookups;

namespace LiftFinder.Data.Entities.Kunden;

public class KundeKontakt
{
    public int KundeKontaktId { get; set; }

    public int KundeId { get; set; }

    public int KontaktTypId { get; set; }

    public string? Ansprechpartner { get; set; }

    public string? Telefon { get; set; }

    public string? Mobil { get; set; }

    public string? Email { get; set; }

    public virtual Kunde Kunde { get; set; } = null!;

    public virtual LkpKundeKontaktTyp KontaktTyp { get; set; } = null!;
}
