/*
 * Adds API key columns to identity.Users: a hash of up to 32 bytes, a prefix of up to 16
 * characters, and UTC creation, expiry and last-use times, all nullable. A filtered unique index
 * on the hash forbids two users from sharing a hash while allowing any number of users without
 * one. Down drops that index before the columns, because SQL Server will not drop a column an
 * index still covers.
 */
using LiftFinder.Data.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace LiftFinder.Data.Migrations;

[DbContext(typeof(DataContext))]
[Migration("20260922120000_AddApiKeyToIdentityUsers")]
public class AddApiKeyToIdentityUsers : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // varbinary(32) holds at most 32 bytes, and SQL Server rejects longer values.
        migrationBuilder.AddColumn<byte[]>(
            name: "ApiKeyHash",
            schema: "identity",
            table: "Users",
            type: "varbinary(32)",
            nullable: true);

        migrationBuilder.AddColumn<string>(
            name: "ApiKeyPrefix",
            schema: "identity",
            table: "Users",
            type: "nvarchar(16)",
            maxLength: 16,
            nullable: true);

        migrationBuilder.AddColumn<DateTime>(
            name: "ApiKeyCreatedAtUtc",
            schema: "identity",
            table: "Users",
            type: "datetime2",
            nullable: true);

        migrationBuilder.AddColumn<DateTime>(
            name: "ApiKeyExpiresAtUtc",
            schema: "identity",
            table: "Users",
            type: "datetime2",
            nullable: true);

        migrationBuilder.AddColumn<DateTime>(
            name: "ApiKeyLastUsedAtUtc",
            schema: "identity",
            table: "Users",
            type: "datetime2",
            nullable: true);

        migrationBuilder.CreateIndex(
            name: "IX_Users_ApiKeyHash",
            schema: "identity",
            table: "Users",
            column: "ApiKeyHash",
            unique: true,
            filter: "[ApiKeyHash] IS NOT NULL");
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.DropIndex(name: "IX_Users_ApiKeyHash", schema: "identity", table: "Users");

        migrationBuilder.DropColumn(name: "ApiKeyLastUsedAtUtc", schema: "identity", table: "Users");
        migrationBuilder.DropColumn(name: "ApiKeyExpiresAtUtc", schema: "identity", table: "Users");
        migrationBuilder.DropColumn(name: "ApiKeyCreatedAtUtc", schema: "identity", table: "Users");
        migrationBuilder.DropColumn(name: "ApiKeyPrefix", schema: "identity", table: "Users");
        migrationBuilder.DropColumn(name: "ApiKeyHash", schema: "identity", table: "Users");
    }
}
