/*
 * Customer address entity without an id of its own; KundeId and the Kunde navigation tie it to its
 * customer.
 */
namespace LiftFinder.Data.Entities.Kunden;

public class KundeAdresse
{
    public int KundeId { get; set; }

    public string? Strasse { get; set; }

    public string? Strasse2 { get; set; }

    public string? Plz { get; set; }

    public string? Ort { get; set; }

    public string? Land { get; set; }

    public virtual Kunde Kunde { get; set; } = null!;
}
