/*
 * Gives the interfaces section one KundeEditBoerse slot per named Boerse. Each slot is created
 * with the parameterless constructor, so every slot exists even when the customer has no
 * integration for it.
 */
using LiftFinder.Data.Entities.Kunden;

namespace LiftFinder.Data.ViewModels2;
public class KundeEditSchnittstellen
{
    /// <summary>
    /// An empty slot shows KundeIntegrationId 0, BoerseId 0, and null strings and flags. A filled
    /// slot comes from the KundeEditBoerse(KundeIntegration) constructor, so code reading these
    /// slots has to tell the two apart.
    /// </summary>
    public KundeEditBoerse Agropool { get; set; } = new();
    public KundeEditBoerse Autoline { get; set; } = new();
    public KundeEditBoerse Baupool { get; set; } = new();
    public KundeEditBoerse Forklift { get; set; } = new();
    public KundeEditBoerse Forkliftaction { get; set; } = new();
    public KundeEditBoerse Landwirt { get; set; } = new();
    public KundeEditBoerse LiftFinder { get; set; } = new();
    public KundeEditBoerse Machineryzone { get; set; } = new();
    public KundeEditBoerse Mascus { get; set; } = new();
    public KundeEditBoerse Maschinensucher { get; set; } = new();
    public KundeEditBoerse MobileDe { get; set; } = new();
    public KundeEditBoerse Ordiga { get; set; } = new();
    public KundeEditBoerse Resale { get; set; } = new();
    public KundeEditBoerse StaplerPlus { get; set; } = new();
    public KundeEditBoerse Supralift { get; set; } = new();
    public KundeEditBoerse Trademachine { get; set; } = new();
    public KundeEditBoerse TruckScout { get; set; } = new();
    public KundeEditBoerse TrucksNl { get; set; } = new();
    public KundeEditBoerse Truck1 { get; set; } = new();
    public KundeEditBoerse Willhaben { get; set; } = new();
}
