/*
 * Saves a Kunde with its status, address, its one-to-one SEO, text, news and reference parts, and
 * its contacts, integrations, media and subsites, then reloads everything through a second
 * context. KundeReferenz and Referenz are separate entities and get different Seit values, so
 * mixing them up would fail the check.
 */
using LiftFinder.Data.Entities.Kunden;
using LiftFinder.Data.Entities.Lookups;
using LiftFinder.Stubs;
using Microsoft.EntityFrameworkCore;

namespace LiftFinder.Data.Tests;

public class KundenTests
{
    [Fact]
    public void Kunde_is_saved_and_loaded_with_its_parts()
    {
        using var context = SqlServerStandIn.Open();
        // Every one-to-one part is given a value that the asserts can trace back to that exact
        // part.
        var kunde = new Kunde
        {
            Kundennummer = "K-1",
            Firma = "Stapler Müller GmbH",
            Status = new LkpKundeStatus { Key = "aktiv", LabelDe = "Aktiv" },
            Adresse = new KundeAdresse { Strasse = "Hafenstraße 5", Plz = "20457", Ort = "Hamburg" },
            KundeSeo = new KundeSeo { MetaTitel = "Stapler in Hamburg" },
            KundeTexte = new KundeTexte { BasistextBemerkungEndkunde = "Preise zzgl. MwSt." },
            KundeNews = new KundeNews { NewsStadt = "Hamburg" },
            KundeReferenz = new KundeReferenz { Seit = "2001" },
            Referenz = new KundeReferenzN { Seit = "2002", SEO = true },
        };
        // Two contacts with different types and names, so that a contact bound to the wrong type
        // would show in the joined strings.
        kunde.Kontakte.Add(new KundeKontakt { KontaktTyp = new LkpKundeKontaktTyp { Key = "miete", LabelDe = "Miete" }, Ansprechpartner = "Anna" });
        kunde.Kontakte.Add(new KundeKontakt { KontaktTyp = new LkpKundeKontaktTyp { Key = "gebraucht", LabelDe = "Gebraucht" }, Ansprechpartner = "Bernd" });
        kunde.Integrationen.Add(new KundeIntegration { Boerse = new LkpBoersen { Key = "mascus", Name = "Mascus" }, Kdnr = "M-7" });
        kunde.Medien.Add(new KundeMedium { MediaIndex = 1, UrlOrPath = "logo.png", MediaTyp = new LkpKundeMediaTyp { Key = "logo", LabelDe = "Logo" } });
        kunde.Subsites.Add(new KundeSubsite { Text = "Mietpark", Section = new LkpKundeSubsiteSection { Key = "miete", LabelDe = "Miete" } });
        context.Kunden.Add(kunde);
        context.SaveChanges();

        // A fresh context on the same connection forces every value to come from the stored rows.
        using var reader = SqlServerStandIn.Open(context);
        var loaded = reader.Kunden
            .Include(k => k.Status).Include(k => k.Adresse).Include(k => k.KundeSeo).Include(k => k.KundeTexte)
            .Include(k => k.KundeNews).Include(k => k.KundeReferenz).Include(k => k.Referenz)
            .Include(k => k.Kontakte).ThenInclude(k => k.KontaktTyp)
            .Include(k => k.Integrationen).ThenInclude(i => i.Boerse)
            .Include(k => k.Medien).ThenInclude(m => m.MediaTyp)
            .Include(k => k.Subsites).ThenInclude(s => s.Section)
            .Single();

        Assert.Equal("Aktiv", loaded.Status!.LabelDe);
        Assert.Equal("Hamburg", loaded.Adresse!.Ort);
        Assert.Equal("Stapler in Hamburg", loaded.KundeSeo!.MetaTitel);
        Assert.Equal("Preise zzgl. MwSt.", loaded.KundeTexte!.BasistextBemerkungEndkunde);
        Assert.Equal("Hamburg", loaded.KundeNews!.NewsStadt);
        Assert.Equal("2001", loaded.KundeReferenz!.Seit);
        Assert.True(loaded.Referenz!.SEO);
        // Sorted by KundeKontaktId because a loaded collection has no fixed order; the expected
        // list follows the order in which the two contacts were added.
        Assert.Equal(["Miete:Anna", "Gebraucht:Bernd"],
            loaded.Kontakte.OrderBy(k => k.KundeKontaktId).Select(k => $"{k.KontaktTyp.LabelDe}:{k.Ansprechpartner}"));
        Assert.Equal("Mascus", Assert.Single(loaded.Integrationen).Boerse.Name);
        Assert.Equal("Logo", Assert.Single(loaded.Medien).MediaTyp.LabelDe);
        Assert.Equal("Miete", Assert.Single(loaded.Subsites).Section.LabelDe);
    }
}
