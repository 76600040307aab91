// Stand-in for SQL Server, which these machines lack: it opens a DataContext on an
// in-memory SQLite database instead of the SQL Server the library is made for.
// Used by the tests and the example only; the library itself stays on UseSqlServer.
using LiftFinder.Data.Contexts;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;

namespace LiftFinder.Stubs;

public static class SqlServerStandIn
{
    /// <summary>
    /// Opens a DataContext on a new in-memory database with the model's schema,
    /// or, given another context, on that context's database.
    /// </summary>
    public static DataContext Open(DataContext? sameDatabaseAs = null)
    {
        var connection = (SqliteConnection?)sameDatabaseAs?.Database.GetDbConnection();
        var ownsConnection = connection == null;
        if (connection == null)
        {
            connection = new SqliteConnection("Data Source=:memory:");
            connection.Open();
            // The News audit columns default to SQL Server's SYSUTCDATETIME().
            connection.CreateFunction("SYSUTCDATETIME", () => DateTime.UtcNow);
        }

        var options = new DbContextOptionsBuilder<DataContext>()
            .UseSqlite(connection, ownsConnection)
            .Options;
        var context = new DataContext(options);

        if (ownsConnection)
        {
            // SQLite can't parse SQL Server's "nvarchar(max)"; without the length it is plain text.
            context.Database.ExecuteSqlRaw(context.Database.GenerateCreateScript().Replace("(max)", ""));
        }

        return context;
    }
}
