/*
 * Holds one customer row: an int key, nullable scalar columns for company data, flags, web
 * settings and coordinates, single references to address, news, reference, SEO, text and status
 * rows, and collections of devices, integrations, contacts, media, news regions and subsites.
 * Every scalar except KundenId is nullable, so a missing value stays null rather than taking a
 * default.
 */
using System;
using System.Collections.Generic;
using LiftFinder.Data.Entities.Geraete;
using LiftFinder.Data.Entities.Lookups;

namespace LiftFinder.Data.Entities.Kunden;

public class Kunde
{
    public int KundenId { get; set; }

    public string? Kundennummer { get; set; }

    public string? Firma { get; set; }

    public string? Geschaeftsfuehrer { get; set; }

    public string? UstId { get; set; }

    public string? Handelsregister { get; set; }

    public decimal? MwstProzent { get; set; }

    /// <summary>
    /// Nullable bools have three states, so a test such as AktivesKonto == true treats null the
    /// same as false.
    /// </summary>
    public bool? AktivesKonto { get; set; }

    public DateTime? ErstelltAm { get; set; }

    public DateTime? GeaendertAm { get; set; }

    public string? Web { get; set; }

    public string? WebSub { get; set; }

    public string? BildernamePre { get; set; }

    public string? Imageordner { get; set; }

    /// <summary>
    /// GeoLat and GeoLong are separate nullables, and nothing here stops one being set without the
    /// other.
    /// </summary>
    public decimal? GeoLat { get; set; }

    public decimal? GeoLong { get; set; }

    public bool? HaendlerzugangAktiv { get; set; }

    public bool? AngebotstoolAktiv { get; set; }

    public bool? KundenSuche { get; set; }

    public bool? Intranet { get; set; }

    public string? WebGeraete { get; set; }

    public string? LiftfinderBenutzername { get; set; }

    public string? LiftfinderPasswort { get; set; }

    public string? Fabrikat { get; set; }

    public int? StatusId { get; set; }

    public virtual KundeAdresse? Adresse { get; set; }

    public virtual KundeNews? KundeNews { get; set; }

    public virtual KundeReferenz? KundeReferenz { get; set; }

    public virtual KundeSeo? KundeSeo { get; set; }

    public virtual KundeTexte? KundeTexte { get; set; }

    public virtual LkpKundeStatus? Status { get; set; }

    public virtual KundeReferenzN? Referenz { get; set; }

    /// <summary>
    /// The collections start as empty lists, so a new instance can be enumerated or added to
    /// without a null check.
    /// </summary>
    public virtual ICollection<Geraet> Geraete { get; set; } = new List<Geraet>();

    public virtual ICollection<KundeIntegration> Integrationen { get; set; } = new List<KundeIntegration>();

    public virtual ICollection<KundeKontakt> Kontakte { get; set; } = new List<KundeKontakt>();

    public virtual ICollection<KundeMedium> Medien { get; set; } = new List<KundeMedium>();

    public virtual ICollection<KundeNewsRegion> NewsRegionen { get; set; } = new List<KundeNewsRegion>();

    public virtual ICollection<KundeSubsite> Subsites { get; set; } = new List<KundeSubsite>();
}
