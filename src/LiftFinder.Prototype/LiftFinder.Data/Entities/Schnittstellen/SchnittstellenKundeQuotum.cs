/*
 * Per customer and interface, holds the active count next to the allowed amount, so usage can be
 * compared with the quota.
 */
namespace LiftFinder.Data.Entities.Schnittstellen;

public class SchnittstellenKundeQuotum
{
    public int KundenId { get; set; }
    public string Schnittstelle { get; set; }
    public int AnzahlAktiv { get; set; }
    public int MengeErlaubt { get; set; }
}
