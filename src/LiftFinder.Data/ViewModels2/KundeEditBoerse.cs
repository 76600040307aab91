/*
 * Flattens one KundeIntegration, a customer's link to a single Boerse, into an editable view
 * model. The parameterless constructor leaves every field at its default for a blank form. The
 * other constructor copies each value across once and keeps no reference to the entity.
 */
using LiftFinder.Data.Entities.Kunden;
using System.Linq;

namespace LiftFinder.Data.ViewModels2;
public class KundeEditBoerse
{
    public KundeEditBoerse()
    {
    }

    public KundeEditBoerse(KundeIntegration integration)
    {
        KundeIntegrationId = integration.KundeIntegrationId;
        BoerseId = integration.BoerseId;

        // Uses a null-conditional read, so if the integration's Boerse is null, BoerseName becomes
        // null instead of throwing.
        BoerseName = integration.Boerse?.Name;

        Aktiv = integration.Aktiv;
        FullSend = integration.FullSend;
        Kdnr = integration.Kdnr;
        Menge = integration.Menge;

        Username = integration.Username;
        Passwort = integration.Passwort;
        FtpUsername = integration.FtpUsername;
        FtpPasswort = integration.FtpPasswort;
        FtpServer = integration.FtpServer;
        GeraeteDateiname = integration.GeraeteDateiname;
        BilderDateiname = integration.BilderDateiname;
        SellerId = integration.SellerId;
    }
    public int KundeIntegrationId { get; set; }
    public int BoerseId { get; set; }
    public string BoerseName { get; set; }
    /// <summary>
    /// These are nullable, so null stays distinct from false or 0.
    /// </summary>
    public bool? Aktiv { get; set; }
    public bool? FullSend { get; set; }
    public string Kdnr { get; set; }
    public int? Menge { get; set; }
    public string Username { get; set; }
    public string Passwort { get; set; }
    public string FtpUsername { get; set; }
    public string FtpPasswort { get; set; }
    public string FtpServer { get; set; }
    public string GeraeteDateiname { get; set; }
    public string BilderDateiname { get; set; }
    public string SellerId { get; set; }
}
