/*
 * Saves a manufacturer catalogue entry with its images and media, and a manufacturer category with
 * its Bauarten and images, then reloads both through a second context. Both graphs share one
 * LkpHersteller instance, so each of the loaded rows must resolve to the same manufacturer.
 */
using LiftFinder.Data.Entities.Hersteller;
using LiftFinder.Data.Entities.Lookups;
using LiftFinder.Stubs;
using Microsoft.EntityFrameworkCore;

namespace LiftFinder.Data.Tests;

public class HerstellerTests
{
    [Fact]
    public void Herstellerkatalog_is_saved_and_loaded_with_its_parts()
    {
        using var context = SqlServerStandIn.Open();
        // Shared by the Geraet and the Rubrik below, so the save inserts a single Hersteller row
        // that both reference.
        var hersteller = new LkpHersteller { Name = "Linde" };
        var geraet = new HerstellerGeraete
        {
            Modell = "H25",
            Hersteller = hersteller,
            Bereich = new LkpHerstellerGeraetBereich { Name = "Gegengewicht", NameNorm = "gegengewicht" },
            Getriebe = new LkpGetriebe { Name = "Hydrostat" },
        };
        geraet.HerstellerGeraete_Bilders.Add(new HerstellerGeraete_Bilder { Url = "h25.jpg" });
        geraet.HerstellerGeraete_Mediens.Add(new HerstellerGeraete_Medien { MedienTypId = 1, Url = "h25.pdf" });
        // Rubrik here is a navigation to a new LkpHerstellerRubrik row, which is separate from the
        // HerstellerRubriken entity that holds it.
        var rubrik = new HerstellerRubriken { Hersteller = hersteller, Rubrik = new LkpHerstellerRubrik { Name = "Stapler" } };
        rubrik.HerstellerRubriken_Bauarten.Add(new HerstellerRubriken_Bauarten
        {
            Bauart = new LkpBauart { Name = "Dieselstapler", Hauptgruppe = new LkpHauptgruppe { Name = "Gabelstapler" } },
        });
        rubrik.HerstellerRubriken_Bilder.Add(new HerstellerRubriken_Bilder { Url = "stapler.jpg" });
        // AddRange adds both graphs, so one SaveChanges inserts the lookups first and then the
        // rows that reference them.
        context.AddRange(geraet, rubrik);
        context.SaveChanges();

        // A fresh context on the same database, so the asserts read stored rows and not tracked
        // objects.
        using var reader = SqlServerStandIn.Open(context);
        var loadedGeraet = reader.HerstellerGeraete
            .Include(g => g.Hersteller).Include(g => g.Bereich).Include(g => g.Getriebe)
            .Include(g => g.HerstellerGeraete_Bilders).Include(g => g.HerstellerGeraete_Mediens)
            .Single();
        var loadedRubrik = reader.HerstellerRubriken
            .Include(r => r.Hersteller).Include(r => r.Rubrik)
            .Include(r => r.HerstellerRubriken_Bauarten).ThenInclude(b => b.Bauart)
            .Include(r => r.HerstellerRubriken_Bilder)
            .Single();

        Assert.Equal("Linde", loadedGeraet.Hersteller!.Name);
        Assert.Equal("Gegengewicht", loadedGeraet.Bereich!.Name);
        Assert.Equal("Hydrostat", loadedGeraet.Getriebe!.Name);
        Assert.Equal("h25.jpg", Assert.Single(loadedGeraet.HerstellerGeraete_Bilders).Url);
        Assert.Equal("h25.pdf", Assert.Single(loadedGeraet.HerstellerGeraete_Mediens).Url);
        // Seeing the same name through the Rubrik confirms that both rows were linked to the one
        // shared Hersteller.
        Assert.Equal("Linde", loadedRubrik.Hersteller!.Name);
        Assert.Equal("Stapler", loadedRubrik.Rubrik!.Name);
        Assert.Equal("Dieselstapler", Assert.Single(loadedRubrik.HerstellerRubriken_Bauarten).Bauart!.Name);
        Assert.Equal("stapler.jpg", Assert.Single(loadedRubrik.HerstellerRubriken_Bilder).Url);
    }
}
