/*
 * Checks that DataContextFactory throws until LIFTFINDER_CONNECTION is set, and builds a SQL
 * Server context once it is.
 */
using LiftFinder.Data.Contexts;
using Microsoft.EntityFrameworkCore;

namespace LiftFinder.Data.Tests;

// The tests that set LIFTFINDER_CONNECTION share one collection, so they never run side by side.
[Collection(nameof(DataContextFactory))]
public class DataContextFactoryTests
{
    [Fact]
    public void CreateDbContext_needs_LIFTFINDER_CONNECTION_and_opens_SqlServer()
    {
        // Cleared first so that a value left behind by another test in the shared collection
        // cannot hide the error.
        Environment.SetEnvironmentVariable("LIFTFINDER_CONNECTION", null);
        var error = Assert.Throws<InvalidOperationException>(() => new DataContextFactory().CreateDbContext([]));
        Assert.Equal("LIFTFINDER_CONNECTION is not set.", error.Message);

        // Building the context and asking for its provider opens no connection, so a localhost
        // connection string is enough here.
        Environment.SetEnvironmentVariable("LIFTFINDER_CONNECTION", "Server=localhost;Database=LiftFinder;Integrated Security=true");
        using var context = new DataContextFactory().CreateDbContext([]);
        Assert.True(context.Database.IsSqlServer());
    }
}
