/*
 * Per customer and interface, holds an int Aktiv value and an optional allowed amount.
 */
namespace LiftFinder.Data.Entities.Schnittstellen;

public class SchnittstellenKundeCapability
{
    public int KundenId { get; set; }
    public string Schnittstelle { get; set; }
    public int Aktiv { get; set; }
    public int? MengeErlaubt { get; set; }
}
