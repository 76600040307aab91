/*
 * Checks the News tables on the in-memory database: an article is saved with its area, category
 * and position assignments, a related article, images and documents, and is read back together
 * with its database-set creation time. A second test expects a second main image and a document
 * without a file name to be refused. Both tests start from OpenWithArtikel, which returns an open
 * context that the caller must dispose.
 */
using LiftFinder.Data.Contexts;
using LiftFinder.Data.Entities.Kunden;
using LiftFinder.Data.Entities.News;
using LiftFinder.Stubs;
using Microsoft.EntityFrameworkCore;

namespace LiftFinder.Data.Tests;

public class NewsTests
{
    /// <summary>
    /// Saves a Kunde first so that its generated KundenId can be set on the article; the article is
    /// only added, so each test saves it together with its own children.
    /// </summary>
    private static (DataContext Context, NewsArtikel Artikel) OpenWithArtikel()
    {
        var context = SqlServerStandIn.Open();
        var kunde = new Kunde { Firma = "Stapler Müller GmbH" };
        context.Kunden.Add(kunde);
        context.SaveChanges();
        var artikel = new NewsArtikel { KundeId = kunde.KundenId, Ueberschrift = "Neue Stapler" };
        context.Add(artikel);
        return (context, artikel);
    }

    [Fact]
    public void Artikel_is_saved_and_loaded_with_its_parts_and_audit_default()
    {
        var (context, artikel) = OpenWithArtikel();
        // The discard still disposes the context at the end of the test.
        using var _ = context;
        // The same Kunde id goes on every News row the test creates.
        var kundeId = artikel.KundeId;
        var bereich = new NewsBereich { KundeId = kundeId, Name = "Aktuelles" };
        var eltern = new NewsKategorie { KundeId = kundeId, Name = "Produkte", Bereich = bereich };
        // The child category shares the Bereich with its parent, so one Bereich row serves both
        // categories and the article assignment.
        var kategorie = new NewsKategorie { KundeId = kundeId, Name = "Stapler", Bereich = bereich, ParentKategorie = eltern };
        // One position is used by both the category assignment and the position assignment, so
        // both must load the same Startseite row.
        var position = new NewsPosition { KundeId = kundeId, Name = "Startseite" };
        artikel.BereichZuordnungen.Add(new NewsArtikelBereich { NewsBereich = bereich });
        artikel.KategorieZuordnungen.Add(new NewsArtikelKategorie { NewsKategorie = kategorie, NewsPosition = position });
        artikel.PositionZuordnungen.Add(new NewsArtikelPosition { NewsPosition = position });
        // The related article is new and reached only through the relation, so saving the first
        // article also inserts it.
        artikel.AusgehendeRelationen.Add(new NewsArtikelRelation
        {
            VerknuepfterNewsArtikel = new NewsArtikel { KundeId = kundeId, Ueberschrift = "Messe" },
        });
        artikel.Bilder.Add(new NewsArtikelBild { IstArtikelbild = true, Dateiname = "stapler.jpg" });
        artikel.Dokumente.Add(new NewsArtikelDokument { Dateiname = "prospekt.pdf" });
        context.SaveChanges();

        using var reader = SqlServerStandIn.Open(context);
        var loaded = reader.Set<NewsArtikel>()
            .Include(a => a.BereichZuordnungen).ThenInclude(z => z.NewsBereich)
            .Include(a => a.KategorieZuordnungen).ThenInclude(z => z.NewsKategorie!).ThenInclude(k => k.ParentKategorie)
            .Include(a => a.KategorieZuordnungen).ThenInclude(z => z.NewsPosition)
            .Include(a => a.PositionZuordnungen).ThenInclude(z => z.NewsPosition)
            .Include(a => a.AusgehendeRelationen).ThenInclude(r => r.VerknuepfterNewsArtikel)
            .Include(a => a.Bilder).Include(a => a.Dokumente)
            .Single(a => a.Ueberschrift == "Neue Stapler");

        Assert.Equal("Aktuelles", Assert.Single(loaded.BereichZuordnungen).NewsBereich!.Name);
        var kategorieZuordnung = Assert.Single(loaded.KategorieZuordnungen);
        Assert.Equal("Produkte", kategorieZuordnung.NewsKategorie!.ParentKategorie!.Name);
        Assert.Equal("Startseite", kategorieZuordnung.NewsPosition!.Name);
        Assert.Equal("Startseite", Assert.Single(loaded.PositionZuordnungen).NewsPosition!.Name);
        Assert.Equal("Messe", Assert.Single(loaded.AusgehendeRelationen).VerknuepfterNewsArtikel!.Ueberschrift);
        Assert.True(Assert.Single(loaded.Bilder).IstArtikelbild);
        Assert.Equal("prospekt.pdf", Assert.Single(loaded.Dokumente).Dateiname);
        // CreatedAtUtc is never set by the test; the database default fills it, and a five-minute
        // window allows for clock and timing drift.
        Assert.InRange(loaded.CreatedAtUtc, DateTime.UtcNow.AddMinutes(-5), DateTime.UtcNow.AddMinutes(5));
    }

    [Fact]
    public void Second_Artikelbild_and_Dokument_without_Dateiname_are_refused()
    {
        var (context, artikel) = OpenWithArtikel();
        // A fresh context for each case, because the refused entities stay tracked and would make
        // any later save on the same context fail again.
        using (context)
        {
            artikel.Bilder.Add(new NewsArtikelBild { IstArtikelbild = true, Dateiname = "a.jpg" });
            // Two images both marked as the main image must break a unique index on the article.
            artikel.Bilder.Add(new NewsArtikelBild { IstArtikelbild = true, Dateiname = "b.jpg" });
            var error = Assert.Throws<DbUpdateException>(() => context.SaveChanges());
            Assert.Contains("UNIQUE", error.InnerException!.Message);
        }

        (context, artikel) = OpenWithArtikel();
        using (context)
        {
            // A document without a Dateiname; the database must refuse it and name that column.
            artikel.Dokumente.Add(new NewsArtikelDokument());
            var error = Assert.Throws<DbUpdateException>(() => context.SaveChanges());
            Assert.Contains("NewsArtikelDokument.Dateiname", error.InnerException!.Message);
        }
    }
}
