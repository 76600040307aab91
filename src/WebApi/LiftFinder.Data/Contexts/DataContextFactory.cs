using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;

namespace LiftFinder.Data.Contexts;

/// <summary>
/// Design-Time-Factory fuer EF-Migrations.
/// Liest die Verbindung aus der Umgebungsvariable LIFTFINDER_CONNECTION,
/// wird also nur fuer "dotnet ef" verwendet - nie ueber appsettings im Code.
/// </summary>
public class DataContextFactory : IDesignTimeDbContextFactory<DataContext>
{
    public DataContext CreateDbContext(string[] args)
    {
        var connectionString = Environment.GetEnvironmentVariable("LIFTFINDER_CONNECTION");
        // Fail early with a clear message rather than passing null to UseSqlServer.
        if (connectionString == null)
            throw new InvalidOperationException("LIFTFINDER_CONNECTION is not set.");

        // Migrations are always generated for the SQL Server provider.
        var options = new DbContextOptionsBuilder<DataContext>()
            .UseSqlServer(connectionString)
            .Options;

        return new DataContext(options);
    }
}
