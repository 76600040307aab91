/*
 * Immutable record that bundles a KundeDto with its optional single parts and read-only lists of
 * contacts, integrations, media and subsites; its generated equality compares the lists by
 * reference, not by contents.
 */
using System.Collections.Generic;
using LiftFinder.Contracts.Dtos.Kunden;

namespace LiftFinder.Data.ViewModels2;

public sealed record KundeFullDto(
    KundeDto Kunde,
    KundeAdresseDto? Adresse,
    IReadOnlyList<KundeKontaktDto> Kontakte,
    IReadOnlyList<KundeIntegrationDto> Integrationen,
    KundeTexteDto? Texte,
    KundeNewsDto? News,
    KundeReferenzDto? Referenz,
    IReadOnlyList<KundeMediaDto> Medien,
    KundeSeoDto? Seo,
    IReadOnlyList<KundeSubsiteDto> Subsites
);
