/*
 * Checks that KundeEditBoerse copies an integration's state, credentials and key from a saved
 * KundeIntegration, and that it takes its BoerseName from the loaded Boerse navigation.
 */
using LiftFinder.Data.Entities.Kunden;
using LiftFinder.Data.Entities.Lookups;
using LiftFinder.Data.ViewModels2;
using LiftFinder.Stubs;
using Microsoft.EntityFrameworkCore;

namespace LiftFinder.Data.Tests;

public class KundeEditBoerseTests
{
    [Fact]
    public void KundeEditBoerse_carries_the_integration_and_its_Boerse_name()
    {
        using var context = SqlServerStandIn.Open();
        context.KundeIntegrationen.Add(new KundeIntegration
        {
            Kunde = new Kunde { Firma = "Stapler Müller GmbH" },
            Boerse = new LkpBoersen { Key = "mascus", Name = "Mascus" },
            Aktiv = true,
            Kdnr = "M-7",
            Menge = 50,
            FtpServer = "ftp.example.test",
            FtpUsername = "mueller",
            FtpPasswort = "geheim",
        });
        context.SaveChanges();

        using var reader = SqlServerStandIn.Open(context);
        // Boerse is included so that the edit model can read its name.
        var integration = reader.KundeIntegrationen.Include(i => i.Boerse).Single();
        // Built from an entity that was loaded from the database, not from the instance added
        // above.
        var edit = new KundeEditBoerse(integration);

        Assert.Equal(integration.BoerseId, edit.BoerseId);
        Assert.Equal("Mascus", edit.BoerseName);
        Assert.Equal((true, "M-7", 50), (edit.Aktiv, edit.Kdnr, edit.Menge));
        Assert.Equal(("ftp.example.test", "mueller", "geheim"), (edit.FtpServer, edit.FtpUsername, edit.FtpPasswort));

        // A third context is needed here: the reader already tracks the Boerse, and fix-up would
        // fill the navigation even without Include. Here nothing is tracked, the navigation stays
        // null, and so BoerseName must be null.
        using var withoutBoerse = SqlServerStandIn.Open(context);
        Assert.Null(new KundeEditBoerse(withoutBoerse.KundeIntegrationen.Single()).BoerseName);
    }
}
