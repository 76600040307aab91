/*
 * Maps the news part of the data model onto SQL Server tables in the dbo schema through Entity
 * Framework Core's fluent API. ConfigureNewsModel is the only public entry point. It hands one
 * ModelBuilder to ten private methods, one per entity, and each method sets table and key names,
 * column sizes and types, defaults, indexes and foreign keys. Every one of those methods also
 * calls ConfigureAuditColumns, which adds two UTC timestamp columns that the database fills. The
 * methods share nothing except the builder they write into.
 */
using System;
using LiftFinder.Data.Entities.News;
using LiftFinder.Data.Entities.Kunden;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace LiftFinder.Data.Contexts;

public static class NewsModelBuilderExtensions
{
    /// <summary>
    /// Runs the ten per-entity configurations against the given builder and returns that same
    /// builder, so the call can be chained with further configuration. Each step only records model
    /// metadata; the schema itself comes from whatever later turns the model into tables.
    /// </summary>
    public static ModelBuilder ConfigureNewsModel(this ModelBuilder modelBuilder)
    {
        ConfigureNewsBereich(modelBuilder);
        ConfigureNewsPosition(modelBuilder);
        ConfigureNewsKategorie(modelBuilder);
        ConfigureNewsArtikel(modelBuilder);
        ConfigureNewsArtikelBereich(modelBuilder);
        ConfigureNewsArtikelKategorie(modelBuilder);
        ConfigureNewsArtikelPosition(modelBuilder);
        ConfigureNewsArtikelRelation(modelBuilder);
        ConfigureNewsArtikelBild(modelBuilder);
        ConfigureNewsArtikelDokument(modelBuilder);

        return modelBuilder;
    }

    private static void ConfigureNewsBereich(ModelBuilder modelBuilder)
    {
        // Sets up the top level of the grouping: Bereiche belong to a Kunde, and Kategorien and
        // article assignments refer to them.
        modelBuilder.Entity<NewsBereich>(entity =>
        {
            entity.ToTable("NewsBereich", "dbo");

            entity.HasKey(e => e.NewsBereichId)
                .HasName("PK_NewsBereich");

            // The database supplies the key value on insert and EF reads it back after
            // SaveChanges, so new rows are added with the key left at its default.
            entity.Property(e => e.NewsBereichId)
                .ValueGeneratedOnAdd();

            entity.Property(e => e.Name)
                .HasMaxLength(100);

            entity.Property(e => e.Beschreibung)
                .HasMaxLength(500);

            // A database default applies only when EF leaves the column out of the INSERT, which
            // it does when the property still holds its CLR default.
            entity.Property(e => e.Sortierung)
                .HasDefaultValue(0);

            entity.Property(e => e.SprechendeUrl)
                .HasMaxLength(255);

            ConfigureAuditColumns(entity);

            // Unique only among rows whose legacy id is set. Without the filter, SQL Server treats
            // NULLs in a unique index as equal, so only one row without a legacy id could exist.
            // With it, any number of rows may have no legacy id, but two rows with legacy id 7 are
            // rejected.
            entity.HasIndex(e => e.LegacyBereichId)
                .HasDatabaseName("UX_NewsBereich_LegacyBereichId")
                .IsUnique()
                .HasFilter("[LegacyBereichId] IS NOT NULL");

            // Serves reading a Kunde's Bereiche in Sortierung order. The key as last column makes
            // every index entry distinct and gives a stable tiebreak when two Bereiche share the
            // same Sortierung.
            entity.HasIndex(e => new
                {
                    e.KundeId,
                    e.Sortierung,
                    e.NewsBereichId
                })
                .HasDatabaseName("IX_NewsBereich_KundeId_Sortierung");

            // A foreign key with no navigation on either side; only the KundeId value links the
            // rows. With NoAction the database does not cascade, so deleting a Kunde that still
            // has Bereiche fails with a constraint error.
            entity.HasOne<Kunde>()
                .WithMany()
                .HasForeignKey(e => e.KundeId)
                .OnDelete(DeleteBehavior.NoAction)
                .HasConstraintName("FK_NewsBereich_Kunde");
        });
    }

    private static void ConfigureNewsPosition(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<NewsPosition>(entity =>
        {
            entity.ToTable("NewsPosition", "dbo");

            entity.HasKey(e => e.NewsPositionId)
                .HasName("PK_NewsPosition");

            entity.Property(e => e.NewsPositionId)
                .ValueGeneratedOnAdd();

            entity.Property(e => e.Name)
                .HasMaxLength(255);

            entity.Property(e => e.Beschreibung)
                .HasMaxLength(255);

            ConfigureAuditColumns(entity);

            // Same filtered-unique rule as the other legacy ids: unique among non-null values
            // only.
            entity.HasIndex(e => e.LegacyPositionId)
                .HasDatabaseName("UX_NewsPosition_LegacyPositionId")
                .IsUnique()
                .HasFilter("[LegacyPositionId] IS NOT NULL");

            // Lists a Kunde's positions in key order without a separate sort.
            entity.HasIndex(e => new
            {
                e.KundeId,
                e.NewsPositionId
            })
                .HasDatabaseName("IX_NewsPosition_KundeId");

            entity.HasOne<Kunde>()
                .WithMany()
                .HasForeignKey(e => e.KundeId)
                .OnDelete(DeleteBehavior.NoAction)
                .HasConstraintName("FK_NewsPosition_Kunde");
        });
    }

    private static void ConfigureNewsKategorie(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<NewsKategorie>(entity =>
        {
            entity.ToTable("NewsKategorie", "dbo");

            entity.HasKey(e => e.NewsKategorieId)
                .HasName("PK_NewsKategorie");

            entity.Property(e => e.NewsKategorieId)
                .ValueGeneratedOnAdd();

            entity.Property(e => e.Name)
                .HasMaxLength(100);

            entity.Property(e => e.Beschreibung)
                .HasMaxLength(500);

            entity.Property(e => e.Sortierung)
                .HasDefaultValue(0);

            entity.Property(e => e.Sichtbar)
                .HasDefaultValue(true);

            entity.Property(e => e.SprechendeUrl)
                .HasMaxLength(255);

            ConfigureAuditColumns(entity);

            entity.HasIndex(e => e.LegacyKategorieId)
                .HasDatabaseName("UX_NewsKategorie_LegacyKategorieId")
                .IsUnique()
                .HasFilter("[LegacyKategorieId] IS NOT NULL");

            // Equality on KundeId and NewsBereichId followed by Sortierung lets a query fetch one
            // Bereich's categories already ordered. The key column again breaks ties between equal
            // Sortierung values.
            entity.HasIndex(e => new
                {
                    e.KundeId,
                    e.NewsBereichId,
                    e.Sortierung,
                    e.NewsKategorieId
                })
                .HasDatabaseName("IX_NewsKategorie_KundeId_Bereich_Sortierung");

            // Supports loading the Unterkategorien of one category, since the parent column is not
            // the leading column of any other index here.
            entity.HasIndex(e => e.ParentNewsKategorieId)
                .HasDatabaseName("IX_NewsKategorie_ParentNewsKategorieId");

            entity.HasOne<Kunde>()
                .WithMany()
                .HasForeignKey(e => e.KundeId)
                .OnDelete(DeleteBehavior.NoAction)
                .HasConstraintName("FK_NewsKategorie_Kunde");

            // Links each category to its Bereich and fills the Bereich's Kategorien collection. A
            // Bereich that still has categories cannot be deleted until they are moved or removed.
            entity.HasOne(e => e.Bereich)
                .WithMany(e => e.Kategorien)
                .HasForeignKey(e => e.NewsBereichId)
                .OnDelete(DeleteBehavior.NoAction)
                .HasConstraintName("FK_NewsKategorie_NewsBereich");

            // Self-reference that forms a category tree. Because there is no cascade, a tree is
            // deleted from the leaves upward; deleting a parent that still has children fails.
            entity.HasOne(e => e.ParentKategorie)
                .WithMany(e => e.Unterkategorien)
                .HasForeignKey(e => e.ParentNewsKategorieId)
                .OnDelete(DeleteBehavior.NoAction)
                .HasConstraintName("FK_NewsKategorie_ParentNewsKategorie");
        });
    }

    private static void ConfigureNewsArtikel(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<NewsArtikel>(entity =>
        {
            entity.ToTable("NewsArtikel", "dbo");

            entity.HasKey(e => e.NewsArtikelId)
                .HasName("PK_NewsArtikel");

            entity.Property(e => e.NewsArtikelId)
                .ValueGeneratedOnAdd();

            entity.Property(e => e.Alias)
                .HasMaxLength(255);

            entity.Property(e => e.Datumszeile)
                .HasMaxLength(255);

            entity.Property(e => e.Aktenzeichen)
                .HasMaxLength(255);

            // 4000 is the largest size SQL Server allows for nvarchar before nvarchar(max), so
            // longer headlines will not fit.
            entity.Property(e => e.Ueberschrift)
                .HasMaxLength(4000);

            entity.Property(e => e.Unterueberschrift)
                .HasMaxLength(4000);

            // Unbounded text for the article body. Other string columns get a fixed length
            // instead.
            entity.Property(e => e.Inhalt)
                .HasColumnType("nvarchar(max)");

            entity.Property(e => e.LinkUrl)
                .HasMaxLength(500);

            entity.Property(e => e.LinkText)
                .HasMaxLength(500);

            // datetime2(0) holds whole seconds, so the sub-second part of a value does not survive
            // a save and reload.
            entity.Property(e => e.VeroeffentlichungAb)
                .HasColumnType("datetime2(0)");

            entity.Property(e => e.VeroeffentlichungBis)
                .HasColumnType("datetime2(0)");

            entity.Property(e => e.LegacyGeaendertAm)
                .HasColumnType("datetime2(0)");

            entity.Property(e => e.LegacyFreigabeAm)
                .HasColumnType("datetime2(0)");

            entity.Property(e => e.Direktlink)
                .HasMaxLength(500);

            entity.Property(e => e.NeuKennzeichnungAusblenden)
                .HasDefaultValue(false);

            entity.Property(e => e.Sichtbar)
                .HasDefaultValue(true);

            entity.Property(e => e.Teaser)
                .HasDefaultValue(false);

            entity.Property(e => e.Geschuetzt)
                .HasDefaultValue(false);

            entity.Property(e => e.Galerie)
                .HasDefaultValue(false);

            entity.Property(e => e.MetaTitel)
                .HasColumnType("nvarchar(max)");

            entity.Property(e => e.MetaBeschreibung)
                .HasColumnType("nvarchar(max)");

            entity.Property(e => e.LegacyGeschuetztUsername)
                .HasMaxLength(50);

            entity.Property(e => e.LegacyGeschuetztPasswort)
                .HasMaxLength(50);

            entity.Property(e => e.SprechendeUrl)
                .HasMaxLength(255);

            ConfigureAuditColumns(entity);

            // Unique per legacy news id when set, so re-importing the same legacy article collides
            // instead of duplicating it.
            entity.HasIndex(e => e.LegacyNewsId)
                .HasDatabaseName("UX_NewsArtikel_LegacyNewsId")
                .IsUnique()
                .HasFilter("[LegacyNewsId] IS NOT NULL");

            // Leading equality columns (KundeId, Sichtbar) come before the publication range
            // columns, matching a query for one Kunde's visible articles within a date window.
            // Sortierung and the key follow, so rows come out in a stable order.
            entity.HasIndex(e => new
            {
                e.KundeId,
                e.Sichtbar,
                e.VeroeffentlichungAb,
                e.VeroeffentlichungBis,
                e.Sortierung,
                e.NewsArtikelId
            })
                .HasDatabaseName("IX_NewsArtikel_KundeId_Sichtbar_Zeitraum");

            // Same pattern as the other Kunde links: no navigation, no cascade, so a Kunde with
            // articles cannot be deleted.
            entity.HasOne<Kunde>()
                .WithMany()
                .HasForeignKey(e => e.KundeId)
                .OnDelete(DeleteBehavior.NoAction)
                .HasConstraintName("FK_NewsArtikel_Kunde");
        });
    }

    private static void ConfigureNewsArtikelBereich(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<NewsArtikelBereich>(entity =>
        {
            entity.ToTable("NewsArtikelBereich", "dbo");

            // The composite key lets an article be assigned to a given Bereich once; adding the
            // same pair again violates the primary key.
            entity.HasKey(e => new
                {
                    e.NewsArtikelId,
                    e.NewsBereichId
                })
                .HasName("PK_NewsArtikelBereich");

            ConfigureAuditColumns(entity);

            // The primary key only serves lookups that start from the article. This reverse index
            // serves lookups that start from the Bereich, such as all articles of Bereich 3.
            entity.HasIndex(e => new
                {
                    e.NewsBereichId,
                    e.NewsArtikelId
                })
                .HasDatabaseName("IX_NewsArtikelBereich_NewsBereichId");

            // Not unique, unlike the legacy indexes on the main tables, so several assignments may
            // carry the same legacy value. Rows without one are left out of the index.
            entity.HasIndex(e => e.LegacyNewsBereichId)
                .HasDatabaseName("IX_NewsArtikelBereich_LegacyNewsBereichId")
                .HasFilter("[LegacyNewsBereichId] IS NOT NULL");

            // Neither side cascades, so assignment rows have to be deleted before the article or
            // the Bereich they point to.
            entity.HasOne(e => e.NewsArtikel)
                .WithMany(e => e.BereichZuordnungen)
                .HasForeignKey(e => e.NewsArtikelId)
                .OnDelete(DeleteBehavior.NoAction)
                .HasConstraintName("FK_NewsArtikelBereich_NewsArtikel");

            entity.HasOne(e => e.NewsBereich)
                .WithMany(e => e.ArtikelZuordnungen)
                .HasForeignKey(e => e.NewsBereichId)
                .OnDelete(DeleteBehavior.NoAction)
                .HasConstraintName("FK_NewsArtikelBereich_NewsBereich");
        });
    }

    private static void ConfigureNewsArtikelKategorie(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<NewsArtikelKategorie>(entity =>
        {
            entity.ToTable("NewsArtikelKategorie", "dbo");

            // One row per article and category pair. The same assignment can also name a position
            // through the optional NewsPositionId.
            entity.HasKey(e => new
                {
                    e.NewsArtikelId,
                    e.NewsKategorieId
                })
                .HasName("PK_NewsArtikelKategorie");

            ConfigureAuditColumns(entity);

            entity.HasIndex(e => new
                {
                    e.NewsKategorieId,
                    e.NewsArtikelId
                })
                .HasDatabaseName("IX_NewsArtikelKategorie_NewsKategorieId");

            // NewsPositionId may be NULL here. The filter keeps unassigned rows out of the index,
            // which only needs to answer which assignments use a given position.
            entity.HasIndex(e => e.NewsPositionId)
                .HasDatabaseName("IX_NewsArtikelKategorie_NewsPositionId")
                .HasFilter("[NewsPositionId] IS NOT NULL");

            entity.HasOne(e => e.NewsArtikel)
                .WithMany(e => e.KategorieZuordnungen)
                .HasForeignKey(e => e.NewsArtikelId)
                .OnDelete(DeleteBehavior.NoAction)
                .HasConstraintName("FK_NewsArtikelKategorie_NewsArtikel");

            entity.HasOne(e => e.NewsKategorie)
                .WithMany(e => e.ArtikelZuordnungen)
                .HasForeignKey(e => e.NewsKategorieId)
                .OnDelete(DeleteBehavior.NoAction)
                .HasConstraintName("FK_NewsArtikelKategorie_NewsKategorie");

            // A position still referenced by category assignments cannot be deleted until those
            // rows drop or clear the reference.
            entity.HasOne(e => e.NewsPosition)
                .WithMany(e => e.KategorieZuordnungen)
                .HasForeignKey(e => e.NewsPositionId)
                .OnDelete(DeleteBehavior.NoAction)
                .HasConstraintName("FK_NewsArtikelKategorie_NewsPosition");
        });
    }

    private static void ConfigureNewsArtikelPosition(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<NewsArtikelPosition>(entity =>
        {
            entity.ToTable("NewsArtikelPosition", "dbo");

            // Direct article-to-position assignment, separate from the position carried on a
            // category assignment. The pair is unique, and the reverse index below serves
            // position-first lookups.
            entity.HasKey(e => new
                {
                    e.NewsArtikelId,
                    e.NewsPositionId
                })
                .HasName("PK_NewsArtikelPosition");

            ConfigureAuditColumns(entity);

            entity.HasIndex(e => new
                {
                    e.NewsPositionId,
                    e.NewsArtikelId
                })
                .HasDatabaseName("IX_NewsArtikelPosition_NewsPositionId");

            entity.HasOne(e => e.NewsArtikel)
                .WithMany(e => e.PositionZuordnungen)
                .HasForeignKey(e => e.NewsArtikelId)
                .OnDelete(DeleteBehavior.NoAction)
                .HasConstraintName("FK_NewsArtikelPosition_NewsArtikel");

            entity.HasOne(e => e.NewsPosition)
                .WithMany(e => e.ArtikelZuordnungen)
                .HasForeignKey(e => e.NewsPositionId)
                .OnDelete(DeleteBehavior.NoAction)
                .HasConstraintName("FK_NewsArtikelPosition_NewsPosition");
        });
    }

    private static void ConfigureNewsArtikelRelation(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<NewsArtikelRelation>(entity =>
        {
            entity.ToTable("NewsArtikelRelation", "dbo");

            // The key is directional: a link from article 5 to article 9 and one from 9 to 5 are
            // two distinct rows. Each shows up as outgoing on one article and incoming on the
            // other.
            entity.HasKey(e => new
                {
                    e.NewsArtikelId,
                    e.VerknuepfterNewsArtikelId
                })
                .HasName("PK_NewsArtikelRelation");

            ConfigureAuditColumns(entity);

            // Finds the articles that link to a given article, the EingehendeRelationen side,
            // which the primary key's column order cannot serve.
            entity.HasIndex(e => new
                {
                    e.VerknuepfterNewsArtikelId,
                    e.NewsArtikelId
                })
                .HasDatabaseName("IX_NewsArtikelRelation_VerknuepfterNewsArtikelId");

            entity.HasOne(e => e.NewsArtikel)
                .WithMany(e => e.AusgehendeRelationen)
                .HasForeignKey(e => e.NewsArtikelId)
                .OnDelete(DeleteBehavior.NoAction)
                .HasConstraintName("FK_NewsArtikelRelation_NewsArtikel");

            // Both foreign keys point at NewsArtikel. An article with relations in either
            // direction cannot be deleted until those rows are gone.
            entity.HasOne(e => e.VerknuepfterNewsArtikel)
                .WithMany(e => e.EingehendeRelationen)
                .HasForeignKey(e => e.VerknuepfterNewsArtikelId)
                .OnDelete(DeleteBehavior.NoAction)
                .HasConstraintName("FK_NewsArtikelRelation_VerknuepfterNewsArtikel");
        });
    }

    private static void ConfigureNewsArtikelBild(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<NewsArtikelBild>(entity =>
        {
            entity.ToTable("NewsArtikelBild", "dbo");

            entity.HasKey(e => e.NewsArtikelBildId)
                .HasName("PK_NewsArtikelBild");

            entity.Property(e => e.NewsArtikelBildId)
                .ValueGeneratedOnAdd();

            // Marks the one image chosen as the article's main image. The unique filtered index
            // below enforces that.
            entity.Property(e => e.IstArtikelbild)
                .HasDefaultValue(false);

            entity.Property(e => e.Lage)
                .HasMaxLength(50);

            entity.Property(e => e.Alias)
                .HasMaxLength(255);

            entity.Property(e => e.Vorspann)
                .HasDefaultValue(false);

            entity.Property(e => e.Download)
                .HasDefaultValue(false);

            entity.Property(e => e.LinkUrl)
                .HasMaxLength(500);

            entity.Property(e => e.Dateiname)
                .HasMaxLength(500);

            entity.Property(e => e.DateinameGross)
                .HasMaxLength(500);

            entity.Property(e => e.Grafiktext)
                .HasMaxLength(4000);

            entity.Property(e => e.LegacyDatum)
                .HasColumnType("datetime2(0)");

            entity.Property(e => e.SliderPositionY)
                .HasDefaultValue(0);

            entity.Property(e => e.SliderPositionX)
                .HasDefaultValue(0);

            ConfigureAuditColumns(entity);

            entity.HasIndex(e => e.LegacyBildId)
                .HasDatabaseName("UX_NewsArtikelBild_LegacyBildId")
                .IsUnique()
                .HasFilter("[LegacyBildId] IS NOT NULL");

            // Unique on NewsArtikelId only for rows flagged IstArtikelbild = 1, so an article may
            // have many images but only one main image. To switch the main image, clear the flag
            // on the current one first, or the save fails.
            entity.HasIndex(e => e.NewsArtikelId)
                .HasDatabaseName("UX_NewsArtikelBild_Artikelbild")
                .IsUnique()
                .HasFilter("[IstArtikelbild] = 1");

            // Reads an article's images in Sortierung order, with the key as tiebreak.
            entity.HasIndex(e => new
                {
                    e.NewsArtikelId,
                    e.Sortierung,
                    e.NewsArtikelBildId
                })
                .HasDatabaseName("IX_NewsArtikelBild_NewsArtikelId_Sortierung");

            entity.HasOne(e => e.NewsArtikel)
                .WithMany(e => e.Bilder)
                .HasForeignKey(e => e.NewsArtikelId)
                .OnDelete(DeleteBehavior.NoAction)
                .HasConstraintName("FK_NewsArtikelBild_NewsArtikel");
        });
    }

    private static void ConfigureNewsArtikelDokument(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<NewsArtikelDokument>(entity =>
        {
            entity.ToTable("NewsArtikelDokument", "dbo");

            entity.HasKey(e => e.NewsArtikelDokumentId)
                .HasName("PK_NewsArtikelDokument");

            entity.Property(e => e.NewsArtikelDokumentId)
                .ValueGeneratedOnAdd();

            // The literal is cast to byte so the default's type matches the property's type.
            entity.Property(e => e.DateiIndex)
                .HasDefaultValue((byte)0);

            entity.Property(e => e.IstArtikelDokument)
                .HasDefaultValue(false);

            entity.Property(e => e.Alias)
                .HasMaxLength(255);

            // The only column in this file made NOT NULL explicitly here; a document row without a
            // file name is rejected.
            entity.Property(e => e.Dateiname)
                .HasMaxLength(500)
                .IsRequired();

            entity.Property(e => e.Dokumenttext)
                .HasMaxLength(4000);

            entity.Property(e => e.LegacyDatum)
                .HasColumnType("datetime2(0)");

            ConfigureAuditColumns(entity);

            // One legacy document may become several rows told apart by DateiIndex. For legacy
            // document 42, indexes 0, 1 and 2 are allowed, but a second row with 42 and 0 is
            // rejected. Rows without a legacy id are not checked.
            entity.HasIndex(e => new
                {
                    e.LegacyDokumentId,
                    e.DateiIndex
                })
                .HasDatabaseName("UX_NewsArtikelDokument_LegacyDokument_DateiIndex")
                .IsUnique()
                .HasFilter("[LegacyDokumentId] IS NOT NULL");

            // Same rule as for images: at most one document per article may carry
            // IstArtikelDokument = 1.
            entity.HasIndex(e => e.NewsArtikelId)
                .HasDatabaseName("UX_NewsArtikelDokument_ArtikelDokument")
                .IsUnique()
                .HasFilter("[IstArtikelDokument] = 1");

            // Orders an article's documents by Sortierung, then by legacy document and file index,
            // so the files of one legacy document stay together.
            entity.HasIndex(e => new
                {
                    e.NewsArtikelId,
                    e.Sortierung,
                    e.LegacyDokumentId,
                    e.DateiIndex
                })
                .HasDatabaseName("IX_NewsArtikelDokument_NewsArtikelId_Sortierung");

            entity.HasOne(e => e.NewsArtikel)
                .WithMany(e => e.Dokumente)
                .HasForeignKey(e => e.NewsArtikelId)
                .OnDelete(DeleteBehavior.NoAction)
                .HasConstraintName("FK_NewsArtikelDokument_NewsArtikel");
        });
    }

    /// <summary>
    /// Adds CreatedAtUtc and LastUpdatedAtUtc by name, so it works whether or not the entity class
    /// declares them. If the class does not, they become shadow properties, reached through the
    /// entry's Property("CreatedAtUtc").
    /// </summary>
    private static void ConfigureAuditColumns<TEntity>(EntityTypeBuilder<TEntity> entity)
        where TEntity : class
    {
        // datetime2(7) keeps full 100-nanosecond precision. SYSUTCDATETIME() fills the column on
        // insert whenever EF sends no value.
        entity.Property<DateTime>("CreatedAtUtc")
            .HasColumnType("datetime2(7)")
            .HasDefaultValueSql("SYSUTCDATETIME()");

        // The SQL default only fires on insert. Nothing in this mapping changes LastUpdatedAtUtc
        // on later updates; that has to be set when rows are modified.
        entity.Property<DateTime>("LastUpdatedAtUtc")
            .HasColumnType("datetime2(7)")
            .HasDefaultValueSql("SYSUTCDATETIME()");
    }
}
