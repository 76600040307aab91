/*
 * Checks the migrations against the SQL Server model and the impersonation audit log against the
 * in-memory database. The first test generates the full migration script, confirms that five named
 * migrations appear in order, then collects every identity.Users and ImpersonationAuditLogs column
 * that the Up operations create and compares its type with the model's store type. The second test
 * writes a log entry, ends it and rereads it, and then expects a log with no AdminUserId to be
 * refused.
 */
using LiftFinder.Data.Contexts;
using LiftFinder.Data.Entities;
using LiftFinder.Stubs;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;

namespace LiftFinder.Data.Tests;

[Collection(nameof(DataContextFactory))]
public class MigrationsTests
{
    [Fact]
    public void Migrations_run_in_order_and_add_the_columns_the_model_maps()
    {
        Environment.SetEnvironmentVariable("LIFTFINDER_CONNECTION", "Server=localhost;Database=LiftFinder;Integrated Security=true");
        using var context = new DataContextFactory().CreateDbContext([]);
        // GenerateScript renders all migrations as SQL without touching a database.
        var script = context.GetService<IMigrator>().GenerateScript();

        string[] migrations =
        [
            "20260901140000_AddKundeIdToIdentityUsers",
            "20260903120000_AddImpersonationAuditLog",
            "20260903130000_AddEndedAtUtcToImpersonationAuditLog",
            "20260922120000_AddApiKeyToIdentityUsers",
            "20260922130000_AddApiKeyProtectedToIdentityUsers",
        ];
        // Each migration id appears as an N'...' literal in the script; IndexOf returns -1 when an
        // id is missing.
        var positions = migrations.Select(id => script.IndexOf($"N'{id}'", StringComparison.Ordinal)).ToList();
        Assert.DoesNotContain(-1, positions);
        // Positions that already sit in ascending order mean that the script applies the
        // migrations in the listed order.
        Assert.Equal(positions.Order(), positions);

        var model = context.Model.GetRelationalModel();
        var migrationsAssembly = context.GetService<IMigrationsAssembly>();
        // Reads every migration's Up operations, takes single AddColumn columns and all columns of
        // CreateTable, and keeps only the two identity tables.
        var columns = migrationsAssembly.Migrations.Values
            .SelectMany(type => migrationsAssembly.CreateMigration(type, context.Database.ProviderName!).UpOperations)
            .SelectMany(operation => operation switch
            {
                AddColumnOperation add => [add],
                CreateTableOperation create => create.Columns,
                _ => Enumerable.Empty<ColumnOperation>(),
            })
            .Where(column => column.Schema == "identity" && column.Table is "Users" or "ImpersonationAuditLogs")
            .ToList();

        // The migrations must create exactly 13 columns on those two tables.
        Assert.Equal(13, columns.Count);
        // A column the model does not map yields null from FindColumn and fails the comparison
        // with its declared type.
        Assert.All(columns, column =>
            Assert.Equal(column.ColumnType, model.FindTable(column.Table, column.Schema)?.FindColumn(column.Name)?.StoreType));
    }

    [Fact]
    public void Impersonation_is_logged_and_ended_and_needs_its_admin()
    {
        using var context = SqlServerStandIn.Open();
        var admin = new LiftFinderUser { UserName = "admin" };
        var target = new LiftFinderUser { UserName = "mueller" };
        context.Users.AddRange(admin, target);
        var occurredAt = new DateTime(2026, 12, 10, 9, 0, 0, DateTimeKind.Utc);
        var log = new ImpersonationAuditLog { AdminUserId = admin.Id, TargetUserId = target.Id, OccurredAtUtc = occurredAt, RemoteIpAddress = "127.0.0.1" };
        context.ImpersonationAuditLogs.Add(log);
        context.SaveChanges();
        // The second SaveChanges updates the tracked row, so EndedAtUtc is written as an update
        // and not as part of the insert.
        log.EndedAtUtc = occurredAt.AddMinutes(20);
        context.SaveChanges();

        using var reader = SqlServerStandIn.Open(context);
        var loaded = reader.ImpersonationAuditLogs.Single();
        Assert.Equal((admin.Id, target.Id), (loaded.AdminUserId, loaded.TargetUserId));
        Assert.Equal(occurredAt, loaded.OccurredAtUtc);
        Assert.Equal(occurredAt.AddMinutes(20), loaded.EndedAtUtc);

        // Added on the first context; a log without AdminUserId must be refused, and the message
        // has to name that column.
        context.ImpersonationAuditLogs.Add(new ImpersonationAuditLog { TargetUserId = target.Id, OccurredAtUtc = occurredAt });
        var error = Assert.Throws<DbUpdateException>(() => context.SaveChanges());
        Assert.Contains("ImpersonationAuditLogs.AdminUserId", error.InnerException!.Message);
    }
}
