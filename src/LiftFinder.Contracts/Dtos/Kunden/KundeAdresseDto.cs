/*
 * Transfer shape of a customer's address, keyed by its customer id.
 */
namespace LiftFinder.Contracts.Dtos.Kunden;

public sealed record KundeAdresseDto(
    int KundeId,
    string? Strasse,
    string? Strasse2,
    string? Plz,
    string? Ort,
    string? Land
);
