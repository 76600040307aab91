/*
 * Transfer record of a customer's news and landing-page text fields, keyed by KundeId.
 */
namespace LiftFinder.Contracts.Dtos.Kunden;

public sealed record KundeNewsDto(
    int KundeId,
    string? NewsFirma,
    string? NewsStadt,
    string? NewsRegionCsv,
    string? LandingpageStadt,
    string? LandingpageRegionCsv
);
