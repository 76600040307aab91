/*
 * Transfer record of a customer's meta title and description in three variants: general, Gebraucht
 * and Miete.
 */
namespace LiftFinder.Contracts.Dtos.Kunden;

public sealed record KundeSeoDto(
    int KundeId,
    string? MetaTitel,
    string? MetaDescription,
    string? MetaTitelGebraucht,
    string? MetaDescriptionGebraucht,
    string? MetaTitelMiete,
    string? MetaDescriptionMiete
);
