/*
 * Checks the SQL Server mapping without a database: the create script must hold the named tables
 * and no table for any of the 16 view-mapped types, and a decimal coordinate parameter must keep
 * six decimal places.
 */
using LiftFinder.Data.Contexts;
using Microsoft.EntityFrameworkCore;

namespace LiftFinder.Data.Tests;

[Collection(nameof(DataContextFactory))]
public class SqlServerMappingTests
{
    [Fact]
    public void Create_script_holds_the_tables_and_no_view()
    {
        Environment.SetEnvironmentVariable("LIFTFINDER_CONNECTION", "Server=localhost;Database=LiftFinder;Integrated Security=true");
        using var context = new DataContextFactory().CreateDbContext([]);
        var script = context.Database.GenerateCreateScript();
        // Only the lines that begin a CREATE TABLE statement are kept, so that column lines which
        // mention a name cannot count.
        var createTables = script.Split('\n').Where(line => line.StartsWith("CREATE TABLE ")).ToList();

        Assert.Contains("CREATE TABLE [dbo].[Kunde] (", createTables);
        Assert.Contains("CREATE TABLE [identity].[Users] (", createTables);
        Assert.Contains("CREATE TABLE [identity].[ImpersonationAuditLogs] (", createTables);
        // View names are bracketed in the same way as the script writes table names.
        var views = context.Model.GetRelationalModel().Views.Select(v => $"[{v.Name}]").ToList();
        Assert.Equal(16, views.Count);
        // No CREATE TABLE line may name a view, so the views are expected to exist already and are
        // never created by the script.
        Assert.DoesNotContain(createTables, line => views.Any(line.Contains));
    }

    [Fact]
    public void Kunde_coordinates_keep_their_decimals_in_SqlServer_parameters()
    {
        Environment.SetEnvironmentVariable("LIFTFINDER_CONNECTION", "Server=localhost;Database=LiftFinder;Integrated Security=true");
        using var context = new DataContextFactory().CreateDbContext([]);
        var geoLat = 53.551086m;
        // ToQueryString renders the parameter declaration without running the query.
        var sql = context.Kunden.Where(k => k.GeoLat == geoLat).ToQueryString();

        // decimal(9,6) leaves three digits before the point and six after, so 53.551086 keeps all
        // six of its decimals.
        Assert.StartsWith("DECLARE @geoLat decimal(9,6) = 53.551086;", sql);
    }
}
