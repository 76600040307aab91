/*
 * Adds a nullable datetime2 EndedAtUtc column to identity.ImpersonationAuditLogs, and Down removes
 * it again.
 */
using LiftFinder.Data.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace LiftFinder.Data.Migrations;

[DbContext(typeof(DataContext))]
[Migration("20260903130000_AddEndedAtUtcToImpersonationAuditLog")]
public class AddEndedAtUtcToImpersonationAuditLog : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Nullable with no default, so rows written before this column existed keep NULL and need
        // no backfill.
        migrationBuilder.AddColumn<DateTime>(
            name: "EndedAtUtc",
            schema: "identity",
            table: "ImpersonationAuditLogs",
            type: "datetime2",
            nullable: true);
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.DropColumn(
            name: "EndedAtUtc",
            schema: "identity",
            table: "ImpersonationAuditLogs");
    }
}
