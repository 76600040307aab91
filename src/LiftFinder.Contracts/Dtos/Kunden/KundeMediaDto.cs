/*
 * Transfer record of one customer media item with its MediaIndex and type id.
 */
namespace LiftFinder.Contracts.Dtos.Kunden;

public sealed record KundeMediaDto(
    int KundeId,
    int MediaIndex,
    string? UrlOrPath,
    string? Caption,
    int MediaTypId
);
