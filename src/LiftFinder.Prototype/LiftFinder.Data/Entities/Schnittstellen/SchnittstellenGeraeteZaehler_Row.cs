/*
 * One row per customer and interface with its active count. KundenId may be null here.
 */
namespace LiftFinder.Data.Entities.Schnittstellen;

public class SchnittstellenGeraeteZaehler_Row
{
    public int? KundenId { get; set; }
    public string Schnittstelle { get; set; }
    public int AnzahlAktiv { get; set; }
}
