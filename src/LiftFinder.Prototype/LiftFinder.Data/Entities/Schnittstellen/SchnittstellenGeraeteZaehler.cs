/*
 * Holds one customer's counts, with one int property for each listing interface, from Suprafift
 * through Liftfinder. The whole set is keyed by a string KundenId.
 */
namespace LiftFinder.Data.Entities.Schnittstellen;

public class SchnittstellenGeraeteZaehler
{
    /// <summary>
    /// A string here, while the other Schnittstellen classes use an int KundenId, so comparing them
    /// needs a conversion.
    /// </summary>
    public string KundenId { get; set; }
    /// <summary>
    /// Each count is a non-nullable int, so a missing count reads as 0.
    /// </summary>
    public int SupraliftAnzahl { get; set; }
    public int ForkliftAnzahl { get; set; }
    public int TruckscoutAnzahl { get; set; }
    public int MobileAnzahl { get; set; }
    public int MascusAnzahl { get; set; }
    public int ForkliftactionAnzahl { get; set; }
    public int EuroMachineryAnzahl { get; set; }
    public int TraktorpoolAnzahl { get; set; }
    public int AutolineAnzahl { get; set; }
    public int MaschinensucherAnzahl { get; set; }
    public int MachineryzoneAnzahl { get; set; }
    public int ResaleAnzahl { get; set; }
    public int LandwirtAnzahl { get; set; }
    public int BaupoolAnzahl { get; set; }
    public int Truck1Anzahl { get; set; }
    public int AgropoolAnzahl { get; set; }
    public int WillhabenAnzahl { get; set; }
    public int OrdigaAnzahl { get; set; }
    public int TrucksnlAnzahl { get; set; }
    public int StaplerplusAnzahl { get; set; }
    public int LiftfinderAnzahl { get; set; }
}
