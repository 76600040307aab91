/*
 * Transfer record of a customer's reference entry, keyed by KundeId: text fields plus two image
 * fields, each with its own caption.
 */
namespace LiftFinder.Contracts.Dtos.Kunden;

public sealed record KundeReferenzDto(
    int KundeId,
    string? Seit,
    string? Sea,
    string? Seo,
    string? Video,
    string? News,
    string? Analytics,
    string? Cms,
    string? ProduktbausteineText,
    string? SchnittstellenText,
    string? BesonderheitenText,
    string? Bild1,
    string? Bild1Beschriftung,
    string? Bild2,
    string? Bild2Beschriftung
);
