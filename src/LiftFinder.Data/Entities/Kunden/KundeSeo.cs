/*
 * Holds, per KundeId, three optional pairs of meta title and description: a base pair and pairs
 * suffixed Gebraucht and Miete.
 */
namespace LiftFinder.Data.Entities.Kunden;

public class KundeSeo
{
    public int KundeId { get; set; }

    public string? MetaTitel { get; set; }

    public string? MetaDescription { get; set; }

    public string? MetaTitelGebraucht { get; set; }

    public string? MetaDescriptionGebraucht { get; set; }

    public string? MetaTitelMiete { get; set; }

    public string? MetaDescriptionMiete { get; set; }

    public virtual Kunde Kunde { get; set; } = null!;
}
