/*
 * Partial EF Core context that adds the WebGeraet sets to the Identity schema; its model setup
 * maps Identity first, then the configuration classes of one namespace, a one-to-one Kunde link,
 * and the news and web-view models.
 */
using LiftFinder.Data.Configurations.Identity;
using LiftFinder.Data.Entities;
using LiftFinder.Data.Entities.Kunden;
using LiftFinder.Data.Views;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;

namespace LiftFinder.Data.Contexts;

public partial class DataContext : IdentityDbContext<LiftFinderUser>
{
    public virtual DbSet<WebGeraet> WebGeraete { get; set; }

    public virtual DbSet<WebGeraetWebsiteFlags> WebGeraetWebsiteFlags { get; set; }

    public virtual DbSet<WebGeraetBild> WebGeraetBilder { get; set; }

    public virtual DbSet<WebGeraetMedium> WebGeraetMedien { get; set; }

    public virtual DbSet<WebGeraetAusstattungMeta> WebGeraetAusstattungMeta { get; set; }

    public virtual DbSet<WebGeraetAnbaugeraet> WebGeraetAnbaugeraete { get; set; }

    public virtual DbSet<WebGeraetSonderausstattung> WebGeraetSonderausstattung { get; set; }

    public virtual DbSet<WebGeraetBoerse> WebGeraetBoersen { get; set; }

    partial void OnModelCreatingPartial(ModelBuilder modelBuilder)
    {
        // Identity tables are mapped first, so the configurations applied after this can override
        // them.
        base.OnModelCreating(modelBuilder);

        // Only configuration classes whose namespace exactly equals that of
        // LiftFinderUserConfiguration are applied; classes in sub-namespaces are skipped.
        modelBuilder.ApplyConfigurationsFromAssembly(
            typeof(DataContext).Assembly,
            type => type.Namespace == typeof(LiftFinderUserConfiguration).Namespace);

        // One-to-one with no navigation on KundeReferenzN; naming the foreign key on
        // KundeReferenzN makes it the dependent side, keyed by KundeId.
        modelBuilder.Entity<KundeReferenzN>()
            .HasOne<Kunde>()
            .WithOne(k => k.Referenz)
            .HasForeignKey<KundeReferenzN>(r => r.KundeId);

        modelBuilder.ConfigureNewsModel();
        modelBuilder.ConfigureWebViews();
    }
}
