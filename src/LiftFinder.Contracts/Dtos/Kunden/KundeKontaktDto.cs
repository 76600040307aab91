/*
 * Transfer record of one customer contact, with its type referenced by KontaktTypId.
 */
namespace LiftFinder.Contracts.Dtos.Kunden;

public sealed record KundeKontaktDto(
    int KundeKontaktId,
    int KundeId,
    int KontaktTypId,
    string? Ansprechpartner,
    string? Telefon,
    string? Mobil,
    string? Email
);
