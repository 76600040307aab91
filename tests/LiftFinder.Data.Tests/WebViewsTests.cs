/*
 * Checks that WebGeraetWebsiteFlags reads its rows through the vw_Geraete_WebsiteFlags view, here
 * as a plain copy of the website flag table on the in-memory database.
 */
using LiftFinder.Data.Entities.Geraete;
using LiftFinder.Data.Entities.Lookups;
using LiftFinder.Stubs;
using Microsoft.EntityFrameworkCore;

namespace LiftFinder.Data.Tests;

public class WebViewsTests
{
    [Fact]
    public void WebGeraetWebsiteFlags_reads_the_web_view()
    {
        using var context = SqlServerStandIn.Open();
        // Created by hand because the create script builds no views, so the set would otherwise
        // have nothing to read.
        context.Database.ExecuteSqlRaw("CREATE VIEW vw_Geraete_WebsiteFlags AS SELECT * FROM Geraete_WebsiteFlags");
        context.Geraete.Add(new Geraet
        {
            Bauart = new LkpBauart { Name = "Dieselstapler", Hauptgruppe = new LkpHauptgruppe { Name = "Gabelstapler" } },
            Geraete_WebsiteFlag = new Geraete_WebsiteFlag { SichtbarWebsiteNeuzugang = true, SichtbarWebsiteNeuzugangDauerTage = 14 },
        });
        context.SaveChanges();

        // The flags saved with the Geraet must come back through the view with both the flag and
        // the day count.
        var flags = Assert.Single(context.WebGeraetWebsiteFlags.ToList());

        Assert.True(flags.SichtbarWebsiteNeuzugang);
        Assert.Equal(14, flags.SichtbarWebsiteNeuzugangDauerTage);
    }
}
