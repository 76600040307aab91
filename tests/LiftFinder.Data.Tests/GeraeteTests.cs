/*
 * Saves one Geraet with all its lookups, one-to-one parts and child collections into a fresh
 * in-memory database, then reads it back through a second context with every navigation included.
 * The second context has its own change tracker, so the values come from the database and not from
 * the instances created before the save.
 */
using LiftFinder.Data.Entities.Geraete;
using LiftFinder.Data.Entities.Lookups;
using LiftFinder.Stubs;
using Microsoft.EntityFrameworkCore;

namespace LiftFinder.Data.Tests;

public class GeraeteTests
{
    [Fact]
    public void Geraet_is_saved_and_loaded_with_its_parts_and_tyres_on_the_right_sides()
    {
        using var context = SqlServerStandIn.Open();
        // One LkpBoersen instance is shared by the AdId and the visibility row, so both children
        // must point to the same saved Boerse row.
        var boerse = new LkpBoersen { Key = "mascus", Name = "Mascus" };
        // Kept in a variable so that its generated Id can be compared with the loaded scalar
        // Gewaehrleistung column after the save.
        var gewaehrleistung = new LkpGewaehrleistung { Name = "12 Monate" };
        // Front and back tyre type and condition get four different names, so a swapped or shared
        // foreign key would fail one of the asserts below.
        var geraet = new Geraet
        {
            Typ = "H 25 D",
            Bauart = new LkpBauart { Name = "Dieselstapler", Hauptgruppe = new LkpHauptgruppe { Name = "Gabelstapler" } },
            BereifungVorneTyp = new LkpBereifungTyp { Name = "Superelastik" },
            BereifungVorneZustand = new LkpBereifungZustand { Name = "neu" },
            BereifungHintenTyp = new LkpBereifungTyp { Name = "Luft" },
            BereifungHintenZustand = new LkpBereifungZustand { Name = "gebraucht" },
            GewaehrleistungNavigation = gewaehrleistung,
            Stvzo = new LkpStvzo { Name = "mit StVZO" },
            GeraetAusstattungMetum = new GeraetAusstattungMetum { Spezialgeraet = true },
            Geraete_InterneZusatzdaten = new Geraete_InterneZusatzdaten { Lieferort = "Bremen" },
            Geraete_TechnischeZusatzdaten = new Geraete_TechnischeZusatzdaten { Allrad = true },
            Geraete_WebsiteFlag = new Geraete_WebsiteFlag { StaplerDesMonats = true },
        };
        geraet.Geraete_GeraetBilders.Add(new Geraete_GeraetBilder { Url = "bild1.jpg", IsHauptBild = true });
        geraet.Geraete_GeraetMediens.Add(new Geraete_GeraetMedien { MedienTypId = 1, MedienIndex = 1, Url = "datenblatt.pdf" });
        geraet.Geraete_AdIds.Add(new Geraete_AdId { Boerse = boerse, AdId = "AD-42" });
        geraet.Geraete_BoersenVisibilities.Add(new Geraete_BoersenVisibility { Boerse = boerse, SichtbarEndkunde = true });
        context.Geraete.Add(geraet);
        context.SaveChanges();

        // Opens a new context on the same connection; nothing is tracked there yet, so the query
        // must load every included navigation from the tables.
        using var reader = SqlServerStandIn.Open(context);
        var loaded = reader.Geraete
            .Include(g => g.Bauart).ThenInclude(b => b.Hauptgruppe)
            .Include(g => g.BereifungVorneTyp).Include(g => g.BereifungVorneZustand)
            .Include(g => g.BereifungHintenTyp).Include(g => g.BereifungHintenZustand)
            .Include(g => g.GewaehrleistungNavigation).Include(g => g.Stvzo)
            .Include(g => g.GeraetAusstattungMetum).Include(g => g.Geraete_InterneZusatzdaten)
            .Include(g => g.Geraete_TechnischeZusatzdaten).Include(g => g.Geraete_WebsiteFlag)
            .Include(g => g.Geraete_GeraetBilders).Include(g => g.Geraete_GeraetMediens)
            .Include(g => g.Geraete_AdIds).ThenInclude(a => a.Boerse)
            .Include(g => g.Geraete_BoersenVisibilities)
            .Single();

        // The Hauptgruppe can only arrive through ThenInclude on Bauart, which proves that the
        // two-level navigation was stored.
        Assert.Equal("Gabelstapler", loaded.Bauart.Hauptgruppe.Name);
        Assert.Equal("Superelastik", loaded.BereifungVorneTyp!.Name);
        Assert.Equal("neu", loaded.BereifungVorneZustand!.Name);
        Assert.Equal("Luft", loaded.BereifungHintenTyp!.Name);
        Assert.Equal("gebraucht", loaded.BereifungHintenZustand!.Name);
        // The scalar key must equal the Id the lookup received at SaveChanges, and the navigation
        // must resolve to that same row.
        Assert.Equal(gewaehrleistung.Id, loaded.Gewaehrleistung);
        Assert.Equal("12 Monate", loaded.GewaehrleistungNavigation!.Name);
        Assert.Equal("mit StVZO", loaded.Stvzo!.Name);
        Assert.True(loaded.GeraetAusstattungMetum!.Spezialgeraet);
        Assert.Equal("Bremen", loaded.Geraete_InterneZusatzdaten!.Lieferort);
        Assert.True(loaded.Geraete_TechnischeZusatzdaten!.Allrad);
        Assert.True(loaded.Geraete_WebsiteFlag!.StaplerDesMonats);
        // Assert.Single also proves that each child collection was saved exactly once and not
        // duplicated through the shared Boerse.
        Assert.Equal("bild1.jpg", Assert.Single(loaded.Geraete_GeraetBilders).Url);
        Assert.Equal("datenblatt.pdf", Assert.Single(loaded.Geraete_GeraetMediens).Url);
        Assert.Equal("Mascus", Assert.Single(loaded.Geraete_AdIds).Boerse.Name);
        Assert.True(Assert.Single(loaded.Geraete_BoersenVisibilities).SichtbarEndkunde);
    }
}
