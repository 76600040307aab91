/*
 * Immutable flat record of a customer's master data for transfer; apart from KundenId every field
 * is nullable, so absent values travel as null rather than defaults.
 */
namespace LiftFinder.Contracts.Dtos.Kunden;

public sealed record KundeDto(
    int KundenId,
    string? Kundennummer,
    string? Firma,
    string? Geschaeftsfuehrer,
    string? UstId,
    string? Handelsregister,
    decimal? MwstProzent,
    bool? AktivesKonto,
    DateTime? ErstelltAm,
    DateTime? GeaendertAm,
    string? Web,
    string? WebSub,
    string? BildernamePre,
    string? Imageordner,
    decimal? GeoLat,
    decimal? GeoLong,
    bool? HaendlerzugangAktiv,
    bool? AngebotstoolAktiv,
    bool? KundenSuche,
    bool? Intranet,
    string? WebGeraete,
    string? LiftfinderBenutzername,
    string? LiftfinderPasswort,
    string? Fabrikat,
    int? StatusId
);
