/*
 * Transfer record of a customer's three base texts, keyed by KundeId.
 */
namespace LiftFinder.Contracts.Dtos.Kunden;

public sealed record KundeTexteDto(
    int KundeId,
    string? BasistextListendruckFusszeile,
    string? BasistextBemerkungEndkunde,
    string? BasistextBemerkungHaendler
);
