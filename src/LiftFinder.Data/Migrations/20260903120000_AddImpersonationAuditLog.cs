/*
 * Creates the identity.ImpersonationAuditLogs table with an auto-numbered key, the admin and
 * target user ids, a UTC time and an optional remote IP address. Separate non-unique indexes on
 * AdminUserId and TargetUserId let rows be found by either user. Down drops the whole table, and
 * its indexes go with it.
 */
using LiftFinder.Data.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace LiftFinder.Data.Migrations;

[DbContext(typeof(DataContext))]
[Migration("20260903120000_AddImpersonationAuditLog")]
public class AddImpersonationAuditLog : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.CreateTable(
            name: "ImpersonationAuditLogs",
            schema: "identity",
            columns: table => new
            {
                Id = table.Column<int>(type: "int", nullable: false)
                    .Annotation("SqlServer:Identity", "1, 1"),
                AdminUserId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                TargetUserId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                OccurredAtUtc = table.Column<DateTime>(type: "datetime2", nullable: false),
                RemoteIpAddress = table.Column<string>(type: "nvarchar(max)", nullable: true)
            },
            constraints: table =>
            {
                table.PrimaryKey("PK_ImpersonationAuditLogs", x => x.Id);
            });

        migrationBuilder.CreateIndex(
            name: "IX_ImpersonationAuditLogs_AdminUserId",
            schema: "identity",
            table: "ImpersonationAuditLogs",
            column: "AdminUserId");

        migrationBuilder.CreateIndex(
            name: "IX_ImpersonationAuditLogs_TargetUserId",
            schema: "identity",
            table: "ImpersonationAuditLogs",
            column: "TargetUserId");
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.DropTable(name: "ImpersonationAuditLogs", schema: "identity");
    }
}
