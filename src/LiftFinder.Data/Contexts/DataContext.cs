/*
 * Builds the Entity Framework Core model for the application database on top of ASP.NET Core
 * Identity. The constructor takes provider options from the caller. The DbSet properties expose
 * each mapped table or view as a queryable set. OnModelCreating supplies the keys, one-to-one
 * links, foreign keys, column types and view names that the naming conventions cannot infer. Types
 * marked keyless or mapped with ToView can only be read, and the change tracker never saves them.
 * OnModelCreatingPartial runs after every explicit mapping, so it sees all of them and may
 * override any of them.
 */
using LiftFinder.Data.Entities;
using LiftFinder.Data.Entities.Geraete;
using LiftFinder.Data.Entities.Hersteller;
using LiftFinder.Data.Entities.Kunden;
using LiftFinder.Data.Entities.Lookups;
using LiftFinder.Data.Entities.Options;
using LiftFinder.Data.Entities.Schnittstellen;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;

namespace LiftFinder.Data.Contexts;

public partial class DataContext : IdentityDbContext<LiftFinderUser>
{
    /// <summary>
    /// Passes the options straight to the Identity base. The provider, connection string and other
    /// settings come only from whatever the caller or dependency injection builds; this class sets
    /// none of them.
    /// </summary>
    public DataContext(DbContextOptions<DataContext> options)
        : base(options)
    {
    }

    /// <summary>
    /// The sets are virtual so a subclass or mocking library can override them. A type with no
    /// block in OnModelCreating, like this one, gets its key and table from conventions, and its
    /// table name defaults to the property name, here Anbaugeraete.
    /// </summary>
    public virtual DbSet<Anbaugeraet> Anbaugeraete { get; set; }

    public virtual DbSet<Antriebsart> Antriebsarten { get; set; }

    public virtual DbSet<Batterietyp> Batterietypen { get; set; }

    /// <summary>
    /// Bauart, BauartTreeForklift and Eingabefelder_Bauart_Flag are declared keyless below. These
    /// sets can be queried, but their entities cannot be tracked, so Add, Update or Remove on them
    /// fails.
    /// </summary>
    public virtual DbSet<Bauart> Bauarten { get; set; }

    public virtual DbSet<BauartTreeForklift> BauartTreeForklifts { get; set; }

    public virtual DbSet<Bereifungstyp> Bereifungstypen { get; set; }

    public virtual DbSet<EingabefelderBauart> EingabefelderBauarten { get; set; }

    public virtual DbSet<Eingabefelder_Bauart_Flag> Eingabefelder_Bauart_Flags { get; set; }

    public virtual DbSet<Fabrikat> Fabrikate { get; set; }

    /// <summary>
    /// Each row shares its primary key with the Geraet it belongs to, so a device has at most one
    /// such row.
    /// </summary>
    public virtual DbSet<GeraetAusstattungMetum> GeraetAusstattungMeta { get; set; }

    /// <summary>
    /// Keyed by OldId, so each old id maps to exactly one row; inserting the same OldId twice
    /// violates the key.
    /// </summary>
    public virtual DbSet<GeraetIdRemap> GeraetIdRemaps { get; set; }

    /// <summary>
    /// A Geraet row links to two tire type rows and two tire condition rows, one each for front and
    /// rear, plus a warranty row. All of these are wired explicitly in OnModelCreating.
    /// </summary>
    public virtual DbSet<Geraet> Geraete { get; set; }

    /// <summary>
    /// GeraeteBilder through GeraeteVideo are keyless, so they are read-only query sets.
    /// </summary>
    public virtual DbSet<GeraeteBilder> GeraeteBilder { get; set; }

    public virtual DbSet<GeraeteExport> GeraeteExporte { get; set; }

    public virtual DbSet<GeraetePdf> GeraetePdf { get; set; }

    public virtual DbSet<GeraeteSearch> GeraeteSearch { get; set; }

    public virtual DbSet<GeraeteVideo> GeraeteVideo { get; set; }

    /// <summary>
    /// These four sets are keyed on the pair (GeraetId, BoerseId), which allows one row per device
    /// per Boerse.
    /// </summary>
    public virtual DbSet<Geraete_AdId> Geraete_AdIds { get; set; }

    public virtual DbSet<Geraete_Anbaugeraete> Geraete_Anbaugeraete { get; set; }

    public virtual DbSet<Geraete_Boersen> Geraete_Boersen { get; set; }

    public virtual DbSet<Geraete_BoersenExportStatus> Geraete_BoersenExportStatus { get; set; }

    public virtual DbSet<Geraete_BoersenVisibility> Geraete_BoersenVisibilities { get; set; }

    public virtual DbSet<Geraete_GeraetBilder> Geraete_GeraetBilder { get; set; }

    public virtual DbSet<Geraete_GeraetMedien> Geraete_GeraetMedien { get; set; }

    public virtual DbSet<Geraete_InterneZusatzdaten> Geraete_InterneZusatzdaten { get; set; }

    public virtual DbSet<Geraete_Sonderausstattung> Geraete_Sonderausstattungen { get; set; }

    public virtual DbSet<Geraete_TechnischeZusatzdaten> Geraete_TechnischeZusatzdaten { get; set; }

    public virtual DbSet<Geraete_WebsiteFlag> Geraete_WebsiteFlags { get; set; }

    public virtual DbSet<HerstellerGeraete> HerstellerGeraete { get; set; }

    public virtual DbSet<HerstellerGeraete_Bilder> HerstellerGeraete_Bilder { get; set; }

    public virtual DbSet<HerstellerGeraete_Medien> HerstellerGeraete_Medien { get; set; }

    public virtual DbSet<HerstellerRubriken> HerstellerRubriken { get; set; }

    public virtual DbSet<HerstellerRubriken_Bauarten> HerstellerRubriken_Bauarten { get; set; }

    public virtual DbSet<HerstellerRubriken_Bilder> HerstellerRubriken_Bilder { get; set; }

    public virtual DbSet<HerstellerRubriken_Medien> HerstellerRubriken_Medien { get; set; }

    /// <summary>
    /// Although the property is named Kunden, OnModelCreating maps this set to table dbo.Kunde.
    /// </summary>
    public virtual DbSet<Kunde> Kunden { get; set; }

    public virtual DbSet<KundeAdresse> KundeAdressen { get; set; }

    public virtual DbSet<KundeIntegration> KundeIntegrationen { get; set; }

    public virtual DbSet<KundeKontakt> KundeKontakte { get; set; }

    public virtual DbSet<KundeMedium> KundeMedien { get; set; }

    public virtual DbSet<KundeMitarbeiter> KundeMitarbeiter { get; set; }

    public virtual DbSet<KundeMitarbeiterBerechtigung> KundeMitarbeiterBerechtigungen { get; set; }

    public virtual DbSet<KundeMitarbeiterBilder> KundeMitarbeiterBilder { get; set; }

    public virtual DbSet<KundeNews> KundeNews { get; set; }

    public virtual DbSet<KundeNewsRegion> KundeNewsRegions { get; set; }

    public virtual DbSet<KundeReferenz> KundeReferenzen { get; set; }

    public virtual DbSet<KundeReferenzN> KundeReferenzN { get; set; }

    public virtual DbSet<KundeSeo> KundeSeo { get; set; }

    public virtual DbSet<KundeSubsite> KundeSubsites { get; set; }

    public virtual DbSet<KundeTexte> KundeTexte { get; set; }

    /// <summary>
    /// KundenAltIdMap is keyed by AltId and KundenMap by Kundennummer, so each of those values
    /// appears once.
    /// </summary>
    public virtual DbSet<KundenAltIdMap> KundenAltIdMaps { get; set; }

    public virtual DbSet<KundenListe> KundenListen { get; set; }

    public virtual DbSet<KundenMap> KundenMaps { get; set; }

    public virtual DbSet<LkpAnbaugeraet> LkpAnbaugeraete { get; set; }

    public virtual DbSet<LkpAnbaugeraetBitMap> LkpAnbaugeraetBitMap { get; set; }

    public virtual DbSet<LkpAntriebsart> LkpAntriebsarten { get; set; }

    public virtual DbSet<LkpBatterieTyp> LkpBatterieTypen { get; set; }

    public virtual DbSet<LkpBatterieZustand> LkpBatterieZustaende { get; set; }

    public virtual DbSet<LkpBauart> LkpBauarten { get; set; }

    public virtual DbSet<LkpBauartBoersenAlias> LkpBauartBoersenAliase { get; set; }

    public virtual DbSet<LkpBauartLegacyMap> LkpBauartLegacyMaps { get; set; }

    public virtual DbSet<LkpBereifungAnzahl> LkpBereifungAnzahlen { get; set; }

    public virtual DbSet<LkpBereifungTyp> LkpBereifungTypen { get; set; }

    public virtual DbSet<LkpBereifungZustand> LkpBereifungZustaende { get; set; }

    public virtual DbSet<LkpBoersen> LkpBoersen { get; set; }

    public virtual DbSet<LkpGeraetMedienTyp> LkpGeraetMedienTypen { get; set; }

    public virtual DbSet<LkpGeraetPdfTyp> LkpGeraetPdfTypen { get; set; }

    public virtual DbSet<LkpGeschwindigkeitsklasse> LkpGeschwindigkeitsklassen { get; set; }

    public virtual DbSet<LkpGetriebe> LkpGetriebe { get; set; }

    public virtual DbSet<LkpGewaehrleistung> LkpGewaehrleistungen { get; set; }

    public virtual DbSet<LkpHauptgruppe> LkpHauptgruppen { get; set; }

    public virtual DbSet<LkpHersteller> LkpHersteller { get; set; }

    public virtual DbSet<LkpHerstellerAlias> LkpHerstellerAliase { get; set; }

    public virtual DbSet<LkpHerstellerBoersenAlias> LkpHerstellerBoersenAliase { get; set; }

    public virtual DbSet<LkpHerstellerGeraetBereich> LkpHerstellerGeraetBereiche { get; set; }

    public virtual DbSet<LkpHerstellerGeraetGetriebe> LkpHerstellerGeraetGetriebe { get; set; }

    public virtual DbSet<LkpHerstellerRubrik> LkpHerstellerRubriken { get; set; }

    public virtual DbSet<LkpIsoKlasse> LkpIsoKlassen { get; set; }

    public virtual DbSet<LkpKundeKontaktTyp> LkpKundeKontaktTypen { get; set; }

    public virtual DbSet<LkpKundeMediaTyp> LkpKundeMediaTypen { get; set; }

    public virtual DbSet<LkpKundeStatus> LkpKundeStatus { get; set; }

    public virtual DbSet<LkpKundeSubsiteSection> LkpKundeSubsiteSectionen { get; set; }

    public virtual DbSet<LkpMasttyp> LkpMasttypen { get; set; }

    public virtual DbSet<LkpMitarbeiterBerechtigung> LkpMitarbeiterBerechtigungen { get; set; }

    public virtual DbSet<LkpMwstStatus> LkpMwstStatus { get; set; }

    public virtual DbSet<LkpSonderausstattung> LkpSonderausstattungen { get; set; }

    public virtual DbSet<LkpStvzo> LkpStvzo { get; set; }

    public virtual DbSet<LkpWebsiteNeuzugangDauer> LkpWebsiteNeuzugangDauer { get; set; }

    public virtual DbSet<LkpZustand> LkpZustand { get; set; }

    public virtual DbSet<LkpZustandCondition> LkpZustandConditionen { get; set; }

    public virtual DbSet<LkpZustandOptisch> LkpZustandOptischen { get; set; }

    public virtual DbSet<LkpZustandTechnisch> LkpZustandTechnischen { get; set; }

    public virtual DbSet<Marketplace> Marketplaces { get; set; }

    public virtual DbSet<Masttyp> Masttypen { get; set; }

    public virtual DbSet<MigMap_Geraet> MigMap_Geraets { get; set; }

    /// <summary>
    /// Every Options set is keyless, so these are query-only.
    /// </summary>
    public virtual DbSet<OptionsAnbaugeraet> OptionsAnbaugeraete { get; set; }

    public virtual DbSet<OptionsBatterietyp> OptionsBatterietypen { get; set; }

    public virtual DbSet<OptionsBereifungstyp> OptionsBereifungstypen { get; set; }

    public virtual DbSet<OptionsGewaehrleistung> OptionsGewaehrleistungen { get; set; }

    public virtual DbSet<OptionsSonderausstattung> OptionsSonderausstattungen { get; set; }

    public virtual DbSet<OptionsWebsiteNeuzugangDauer> OptionsWebsiteNeuzugangDauer { get; set; }

    public virtual DbSet<Options_Antriebsart> Options_Antriebsarten { get; set; }

    public virtual DbSet<Options_Fabrikat> Options_Fabrikate { get; set; }

    public virtual DbSet<Options_Gewaehrleistung> Options_Gewaehrleistungen { get; set; }

    public virtual DbSet<Options_IsoKlasse> Options_IsoKlassen { get; set; }

    public virtual DbSet<Options_Masttyp> Options_Masttypen { get; set; }

    public virtual DbSet<Options_Typ> Options_Typen { get; set; }

    public virtual DbSet<Options_Zustand> Options_Zustaende { get; set; }

    public virtual DbSet<Options_ZustandOptisch> Options_ZustandOptisch { get; set; }

    public virtual DbSet<Options_ZustandTechnisch> Options_ZustandTechnisch { get; set; }

    public virtual DbSet<RubrikArchiv> RubrikArchiv { get; set; }

    public virtual DbSet<RubrikByCustomerArchiv> RubrikByCustomerArchiv { get; set; }

    public virtual DbSet<SchnittstellenGeraeteZaehler> SchnittstellenGeraeteZaehler { get; set; }

    public virtual DbSet<SchnittstellenGeraeteZaehler_Row> SchnittstellenGeraeteZaehler_Rows { get; set; }

    public virtual DbSet<SchnittstellenKundeCapability> SchnittstellenKundeCapabilities { get; set; }

    public virtual DbSet<SchnittstellenKundeLimitsAndUsage> SchnittstellenKundeLimitsAndUsages { get; set; }

    public virtual DbSet<SchnittstellenKundeQuotum> SchnittstellenKundeQuota { get; set; }

    public virtual DbSet<Sonderausstattung> Sonderausstattungen { get; set; }

    /// <summary>
    /// The sets from here to vw_Geraete_PreTables are keyless and mapped with ToView. Migrations do
    /// not create tables for them, and they cannot be saved.
    /// </summary>
    public virtual DbSet<VwFabrikat> VwFabrikate { get; set; }

    public virtual DbSet<vKundeBoersenZaehler_Row> vKundeBoersenZaehler_Rows { get; set; }

    public virtual DbSet<vKundeCapability> vKundeCapabilities { get; set; }

    public virtual DbSet<vKundeReferenz> vKundeReferenzen { get; set; }

    public virtual DbSet<vw_ExportDatum> vw_ExportData { get; set; }

    public virtual DbSet<vw_Geraet_Anbaugeraete> vw_Geraet_Anbaugeraete { get; set; }

    public virtual DbSet<vw_GeraeteMerge_Expanded> vw_GeraeteMerge_Expanded { get; set; }

    public virtual DbSet<vw_Geraete_PreTable> vw_Geraete_PreTables { get; set; }

	/// <summary>
	/// Has no block in OnModelCreating, so the key and table name ImpersonationAuditLogs follow
	/// conventions and it stays writable through SaveChanges.
	/// </summary>
	public virtual DbSet<ImpersonationAuditLog> ImpersonationAuditLogs { get; set; }

    /// <summary>
    /// Each Entity&lt;T&gt; call adds T to the model if it is not already there, then applies the
    /// lambda. Settings here override conventions for that type only.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Bauart>(entity =>
        {
            // HasNoKey makes the type keyless. Queries return untracked instances, and identity
            // resolution cannot merge duplicate rows, so two identical rows come back as two
            // objects.
            entity.HasNoKey();
        });

        modelBuilder.Entity<BauartTreeForklift>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<Eingabefelder_Bauart_Flag>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<GeraetAusstattungMetum>(entity =>
        {
            // GeraetId serves as both primary key and foreign key, which caps the table at one row
            // per device.
            entity.HasKey(e => e.GeraetId);

            // The generic argument on HasForeignKey names the dependent side. A one-to-one link
            // needs it because EF cannot tell from the navigations alone which table holds the
            // foreign key.
            entity.HasOne(d => d.Geraet).WithOne(p => p.GeraetAusstattungMetum)
                .HasForeignKey<GeraetAusstattungMetum>(d => d.GeraetId);
        });

        modelBuilder.Entity<GeraetIdRemap>(entity =>
        {
            // OldId does not match the Id or GeraetIdRemapId convention, so the key must be named
            // explicitly.
            entity.HasKey(e => e.OldId);
        });

        modelBuilder.Entity<Geraet>(entity =>
        {
            // Each of the four tire navigations is bound to its own foreign key property and its
            // own inverse collection. Without this, front and rear references to the same lookup
            // type would be ambiguous, and EF would not know which column backs which navigation.
            entity.HasOne(d => d.BereifungHintenTyp).WithMany(p => p.GeraeteBereifungHintenTypen)
                .HasForeignKey(d => d.BereifungHintenTypId);

            entity.HasOne(d => d.BereifungHintenZustand).WithMany(p => p.GeraeteBereifungHintenZustands)
                .HasForeignKey(d => d.BereifungHintenZustandId);

            entity.HasOne(d => d.BereifungVorneTyp).WithMany(p => p.GeraeteBereifungVorneTypen)
                .HasForeignKey(d => d.BereifungVorneTypId);

            entity.HasOne(d => d.BereifungVorneZustand).WithMany(p => p.GeraeteBereifungVorneZustands)
                .HasForeignKey(d => d.BereifungVorneZustandId);

            // The foreign key property is Gewaehrleistung itself rather than an ...Id name, so
            // convention would not find it; the navigation is therefore called
            // GewaehrleistungNavigation.
            entity.HasOne(d => d.GewaehrleistungNavigation).WithMany(p => p.Geraete)
                .HasForeignKey(d => d.Gewaehrleistung);
        });

        modelBuilder.Entity<GeraeteBilder>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<GeraeteExport>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<GeraetePdf>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<GeraeteSearch>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<GeraeteVideo>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<Geraete_AdId>(entity =>
        {
            // Key column order is GeraetId then BoerseId. Device 7 can hold rows for Boerse 1 and
            // Boerse 2, but a second (7, 1) row conflicts with the key.
            entity.HasKey(e => new { e.GeraetId, e.BoerseId });
        });

        modelBuilder.Entity<Geraete_Anbaugeraete>(entity =>
        {
            // Allows each attachment id at most once per device.
            entity.HasKey(e => new { e.GeraetId, e.AnbaugeraetId });
        });

        modelBuilder.Entity<Geraete_Boersen>(entity =>
        {
            entity.HasKey(e => new { e.GeraetId, e.BoerseId });
        });

        modelBuilder.Entity<Geraete_BoersenExportStatus>(entity =>
        {
            entity.HasKey(e => new { e.GeraetId, e.BoerseId });
        });

        modelBuilder.Entity<Geraete_BoersenVisibility>(entity =>
        {
            entity.HasKey(e => new { e.GeraetId, e.BoerseId });
        });

        modelBuilder.Entity<Geraete_GeraetBilder>(entity =>
        {
            // The key is the image id alone, not the device id, so an image row is unique across
            // all devices.
            entity.HasKey(e => e.BildId);
        });

        modelBuilder.Entity<Geraete_GeraetMedien>(entity =>
        {
            // The media index counts within each media type per device. For example, (5, 1, 0) and
            // (5, 2, 0) can coexist, but a second (5, 1, 0) cannot.
            entity.HasKey(e => new { e.GeraetId, e.MedienTypId, e.MedienIndex });
        });

        modelBuilder.Entity<Geraete_InterneZusatzdaten>(entity =>
        {
            // Same shared-key pattern as GeraetAusstattungMetum: at most one internal-data row per
            // device.
            entity.HasKey(e => e.GeraetId);

            entity.HasOne(d => d.Geraet).WithOne(p => p.Geraete_InterneZusatzdaten)
                .HasForeignKey<Geraete_InterneZusatzdaten>(d => d.GeraetId);
        });

        modelBuilder.Entity<Geraete_Sonderausstattung>(entity =>
        {
            entity.HasKey(e => new { e.GeraetId, e.SonderausstattungId });
        });

        modelBuilder.Entity<Geraete_TechnischeZusatzdaten>(entity =>
        {
            // Same one-row-per-device shared key, here for technical extra data.
            entity.HasKey(e => e.GeraetId);

            entity.HasOne(d => d.Geraet).WithOne(p => p.Geraete_TechnischeZusatzdaten)
                .HasForeignKey<Geraete_TechnischeZusatzdaten>(d => d.GeraetId);
        });

        modelBuilder.Entity<Geraete_WebsiteFlag>(entity =>
        {
            // Same shared key again, for website flags.
            entity.HasKey(e => e.GeraetId);

            entity.HasOne(d => d.Geraet).WithOne(p => p.Geraete_WebsiteFlag)
                .HasForeignKey<Geraete_WebsiteFlag>(d => d.GeraetId);
        });

        modelBuilder.Entity<HerstellerGeraete>(entity =>
        {
            // The convention looks for Id or HerstellerGeraeteId (the plural class name plus Id).
            // The singular HerstellerGeraetId would be missed without this line.
            entity.HasKey(e => e.HerstellerGeraetId);
        });

        modelBuilder.Entity<HerstellerGeraete_Bilder>(entity =>
        {
            entity.HasKey(e => e.BildId);
        });

        modelBuilder.Entity<HerstellerGeraete_Medien>(entity =>
        {
            entity.HasKey(e => e.MedienId);
        });

        modelBuilder.Entity<HerstellerRubriken>(entity =>
        {
            // For the same reason, HerstellerRubrikId is not matched by the HerstellerRubrikenId
            // convention.
            entity.HasKey(e => e.HerstellerRubrikId);
        });

        modelBuilder.Entity<HerstellerRubriken_Bauarten>(entity =>
        {
            entity.HasKey(e => e.HerstellerRubrikBauartId);
        });

        modelBuilder.Entity<HerstellerRubriken_Bilder>(entity =>
        {
            entity.HasKey(e => e.BildId);
        });

        modelBuilder.Entity<HerstellerRubriken_Medien>(entity =>
        {
            entity.HasKey(e => e.MedienId);
        });

        modelBuilder.Entity<Kunde>(entity =>
        {
            // The key is KundenId, whereas the conventional name would be KundeId, so it is set
            // explicitly. Dependent customer tables below use KundeId as their foreign key.
            entity.HasKey(e => e.KundenId);

            // Overrides the default table name Kunden, taken from the DbSet, with Kunde in schema
            // dbo.
            entity.ToTable("Kunde", "dbo");

            // Precision 9 with scale 6 leaves three integer digits, so values range from
            // -999.999999 to 999.999999. That covers latitude ±90 and longitude ±180 with six
            // decimals, about 0.11 m at the equator. A value such as 48.1371549 would need seven
            // decimals and does not fit the column exactly.
            entity.Property(e => e.GeoLat).HasColumnType("decimal(9,6)");
            entity.Property(e => e.GeoLong).HasColumnType("decimal(9,6)");
        });

        modelBuilder.Entity<KundeAdresse>(entity =>
        {
            // The address shares the customer key, so each customer has at most one address row,
            // reached through Kunde.Adresse.
            entity.HasKey(e => e.KundeId);

            entity.HasOne(d => d.Kunde).WithOne(p => p.Adresse)
                .HasForeignKey<KundeAdresse>(d => d.KundeId);
        });

        modelBuilder.Entity<KundeMedium>(entity =>
        {
            // MediaIndex is unique only within one customer, so two customers may both use index
            // 0.
            entity.HasKey(e => new { e.KundeId, e.MediaIndex });
        });

        modelBuilder.Entity<KundeMitarbeiterBilder>(entity =>
        {
            entity.HasKey(e => e.BildId);
        });

        modelBuilder.Entity<KundeNews>(entity =>
        {
            // News, Referenz, Seo and Texte below all use this shared-key pattern, giving at most
            // one row of each per customer.
            entity.HasKey(e => e.KundeId);

            entity.HasOne(d => d.Kunde).WithOne(p => p.KundeNews)
                .HasForeignKey<KundeNews>(d => d.KundeId);
        });

        modelBuilder.Entity<KundeReferenz>(entity =>
        {
            entity.HasKey(e => e.KundeId);

            entity.HasOne(d => d.Kunde).WithOne(p => p.KundeReferenz)
                .HasForeignKey<KundeReferenz>(d => d.KundeId);
        });

        modelBuilder.Entity<KundeReferenzN>(entity =>
        {
            // Keyed by KundeId, so there is one row per customer id. No relationship to Kunde is
            // configured in this method.
            entity.HasKey(e => e.KundeId);
        });

        modelBuilder.Entity<KundeSeo>(entity =>
        {
            entity.HasKey(e => e.KundeId);

            entity.HasOne(d => d.Kunde).WithOne(p => p.KundeSeo)
                .HasForeignKey<KundeSeo>(d => d.KundeId);
        });

        modelBuilder.Entity<KundeTexte>(entity =>
        {
            entity.HasKey(e => e.KundeId);

            entity.HasOne(d => d.Kunde).WithOne(p => p.KundeTexte)
                .HasForeignKey<KundeTexte>(d => d.KundeId);
        });

        modelBuilder.Entity<KundenAltIdMap>(entity =>
        {
            entity.HasKey(e => e.AltId);
        });

        modelBuilder.Entity<KundenListe>(entity =>
        {
            // Keyless, so customer lists can only be read.
            entity.HasNoKey();
        });

        modelBuilder.Entity<KundenMap>(entity =>
        {
            entity.HasKey(e => e.Kundennummer);
        });

        // Entity<T> adds this type to the model even though no DbSet property exposes it. Query it
        // through Set<LegacyMitarbeiterBerechtigungBitMapping>().
        modelBuilder.Entity<LegacyMitarbeiterBerechtigungBitMapping>(entity =>
        {
            entity.HasKey(e => e.LegacyBitIndex);
        });

        modelBuilder.Entity<LkpAnbaugeraetBitMap>(entity =>
        {
            // One row per bit index; a repeated BitIndex conflicts with the key.
            entity.HasKey(e => e.BitIndex);
        });

        modelBuilder.Entity<LkpBauartBoersenAlias>(entity =>
        {
            // One alias row per Bauart per Boerse. The manufacturer aliases below use the same
            // pair pattern with HerstellerId.
            entity.HasKey(e => new { e.BauartId, e.BoerseId });
        });

        modelBuilder.Entity<LkpHerstellerBoersenAlias>(entity =>
        {
            entity.HasKey(e => new { e.HerstellerId, e.BoerseId });
        });

        modelBuilder.Entity<LkpMitarbeiterBerechtigung>(entity =>
        {
            // The key MitarbeiterBerechtigungId lacks the Lkp prefix that the convention
            // LkpMitarbeiterBerechtigungId would require.
            entity.HasKey(e => e.MitarbeiterBerechtigungId);
        });

        modelBuilder.Entity<MigMap_Geraet>(entity =>
        {
            // Keyed by OldId like GeraetIdRemap, so each old device id maps once.
            entity.HasKey(e => e.OldId);
        });

        // This and every following Options type are keyless, so they are read through queries
        // only.
        modelBuilder.Entity<OptionsAnbaugeraet>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<OptionsBatterietyp>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<OptionsBereifungstyp>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<OptionsGewaehrleistung>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<OptionsSonderausstattung>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<OptionsWebsiteNeuzugangDauer>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<Options_Antriebsart>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<Options_Fabrikat>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<Options_Gewaehrleistung>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<Options_IsoKlasse>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<Options_Masttyp>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<Options_Typ>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<Options_Zustand>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<Options_ZustandOptisch>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<Options_ZustandTechnisch>(entity =>
        {
            entity.HasNoKey();
        });

        // The archive sets are keyless and are not mapped to views, so conventions name their
        // tables after the DbSet properties.
        modelBuilder.Entity<RubrikArchiv>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<RubrikByCustomerArchiv>(entity =>
        {
            entity.HasNoKey();
        });

        // Every Schnittstellen type is keyless, so its counters, capabilities, limits and quotas
        // cannot be written through this context.
        modelBuilder.Entity<SchnittstellenGeraeteZaehler>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<SchnittstellenGeraeteZaehler_Row>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<SchnittstellenKundeCapability>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<SchnittstellenKundeLimitsAndUsage>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<SchnittstellenKundeQuotum>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<VwFabrikat>(entity =>
        {
            // ToView marks the source as a database view named VwFabrikate. Migrations skip it,
            // and reads use that name directly.
            entity.HasNoKey();
            entity.ToView("VwFabrikate");
        });

        modelBuilder.Entity<vKundeBoersenZaehler_Row>(entity =>
        {
            entity.HasNoKey();
            // The view name matches the DbSet property name; renaming either does not rename the
            // view.
            entity.ToView("vKundeBoersenZaehler_Rows");
        });

        modelBuilder.Entity<vKundeCapability>(entity =>
        {
            entity.HasNoKey();
            entity.ToView("vKundeCapabilities");
        });

        modelBuilder.Entity<vKundeReferenz>(entity =>
        {
            entity.HasNoKey();
            entity.ToView("vKundeReferenzen");
        });

        modelBuilder.Entity<vw_ExportDatum>(entity =>
        {
            entity.HasNoKey();
            entity.ToView("vw_ExportData");
        });

        modelBuilder.Entity<vw_Geraet_Anbaugeraete>(entity =>
        {
            entity.HasNoKey();
            entity.ToView("vw_Geraet_Anbaugeraete");
        });

        modelBuilder.Entity<vw_GeraeteMerge_Expanded>(entity =>
        {
            entity.HasNoKey();
            // If the view's columns change, the entity's properties must change with them, because
            // nothing here maps columns by hand.
            entity.ToView("vw_GeraeteMerge_Expanded");
        });

        modelBuilder.Entity<vw_Geraete_PreTable>(entity =>
        {
            entity.HasNoKey();
            entity.ToView("vw_Geraete_PreTables");
        });

        // Runs last, so any implementation of the partial method can override settings made above.
        // If no implementation is declared, the call does nothing.
        OnModelCreatingPartial(modelBuilder);
    }

    /// <summary>
    /// A partial void method without a body is allowed, and callers need no implementation to
    /// exist.
    /// </summary>
    partial void OnModelCreatingPartial(ModelBuilder modelBuilder);
}
