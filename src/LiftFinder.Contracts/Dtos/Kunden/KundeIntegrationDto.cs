/*
 * Transfer record for one customer-to-Börse link: its own key, KundeId and BoerseId are non-null,
 * and every other field is nullable.
 */
namespace LiftFinder.Contracts.Dtos.Kunden;

public sealed record KundeIntegrationDto(
    int KundeIntegrationId,
    int KundeId,
    bool? Aktiv,
    bool? FullSend,
    string? Kdnr,
    int? Menge,
    string? Username,
    string? Passwort,
    string? FtpServer,
    string? FtpUsername,
    string? FtpPasswort,
    string? GeraeteDateiname,
    string? BilderDateiname,
    string? SellerId,
    bool? Mitglied,
    int BoerseId
);
