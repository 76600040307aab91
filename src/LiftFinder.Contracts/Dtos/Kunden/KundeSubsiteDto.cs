/*
 * Transfer record of one subsite text, tied to a customer and a section.
 */
namespace LiftFinder.Contracts.Dtos.Kunden;

public sealed record KundeSubsiteDto(
    int KundeSubsiteId,
    int KundeId,
    string? Text,
    int SectionId
);
