/*
 * Adds a nullable ApiKeyProtected column of up to 256 characters to identity.Users, and Down drops
 * it.
 */
using LiftFinder.Data.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace LiftFinder.Data.Migrations;

[DbContext(typeof(DataContext))]
[Migration("20260922130000_AddApiKeyProtectedToIdentityUsers")]
public class AddApiKeyProtectedToIdentityUsers : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Nullable with no default, so existing users get NULL and nothing needs backfilling.
        migrationBuilder.AddColumn<string>(
            name: "ApiKeyProtected",
            schema: "identity",
            table: "Users",
            type: "nvarchar(256)",
            maxLength: 256,
            nullable: true);
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.DropColumn(
            name: "ApiKeyProtected",
            schema: "identity",
            table: "Users");
    }
}
