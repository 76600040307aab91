/*
 * Per customer and interface, holds the active count, the allowed amount and the Aktiv value. All
 * are non-nullable, so absent values read as 0.
 */
namespace LiftFinder.Data.Entities.Schnittstellen;

public class SchnittstellenKundeLimitsAndUsage
{
    public int KundenId { get; set; }
    public string Schnittstelle { get; set; }
    public int AnzahlAktiv { get; set; }
    public int MengeErlaubt { get; set; }
    public int Aktiv { get; set; }
}
