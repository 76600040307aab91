/*
 * Flat read shape of a customer list row, with the status as plain text.
 */
namespace LiftFinder.Data.Entities.Kunden;

public class KundenListe
{
    public int KundenId { get; set; }

    public string? Kundennummer { get; set; }

    public string? Firma { get; set; }

    public string? Status { get; set; }
}
