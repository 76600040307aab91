/*
 * Adds an integer KundeId column to identity.Users, indexes it, and ties it by foreign key to the
 * KundenId column of dbo.Kunde. Up creates the column, then the index, then the key. Down undoes
 * these steps in reverse order, because SQL Server will not drop a column while an index or
 * constraint still references it.
 */
using LiftFinder.Data.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace LiftFinder.Data.Migrations;

[DbContext(typeof(DataContext))]
[Migration("20260901140000_AddKundeIdToIdentityUsers")]
public class AddKundeIdToIdentityUsers : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Nullable, so existing users need no value and a user may have no Kunde.
        migrationBuilder.AddColumn<int>(
            name: "KundeId",
            schema: "identity",
            table: "Users",
            type: "int",
            nullable: true);

        migrationBuilder.CreateIndex(
            name: "IX_Users_KundeId",
            schema: "identity",
            table: "Users",
            column: "KundeId");

        // With NoAction, deleting a Kunde row that users still reference fails instead of
        // cascading or clearing KundeId.
        migrationBuilder.AddForeignKey(
            name: "FK_Users_Kunde_KundeId",
            schema: "identity",
            table: "Users",
            column: "KundeId",
            principalSchema: "dbo",
            principalTable: "Kunde",
            principalColumn: "KundenId",
            onDelete: ReferentialAction.NoAction);
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.DropForeignKey(name: "FK_Users_Kunde_KundeId", schema: "identity", table: "Users");
        migrationBuilder.DropIndex(name: "IX_Users_KundeId", schema: "identity", table: "Users");
        migrationBuilder.DropColumn(name: "KundeId", schema: "identity", table: "Users");
    }
}
