/*
 * Holds the settings that link one Kunde to one LkpBoersen entry: flags, credentials, FTP target,
 * file names and a seller id, with non-nullable ids for both ends.
 */
using LiftFinder.Data.Entities.Lookups;

namespace LiftFinder.Data.Entities.Kunden;

public class KundeIntegration
{
    public int KundeIntegrationId { get; set; }

    /// <summary>
    /// KundeId and BoerseId are plain ints, so they read 0 on a new instance until assigned.
    /// </summary>
    public int KundeId { get; set; }

    public bool? Aktiv { get; set; }

    public bool? FullSend { get; set; }

    public string? Kdnr { get; set; }

    public int? Menge { get; set; }

    public string? Username { get; set; }

    public string? Passwort { get; set; }

    public string? FtpServer { get; set; }

    public string? FtpUsername { get; set; }

    public string? FtpPasswort { get; set; }

    public string? GeraeteDateiname { get; set; }

    public string? BilderDateiname { get; set; }

    public string? SellerId { get; set; }

    public bool? Mitglied { get; set; }

    public int BoerseId { get; set; }

    public virtual LkpBoersen Boerse { get; set; } = null!;

    public virtual Kunde Kunde { get; set; } = null!;
}
