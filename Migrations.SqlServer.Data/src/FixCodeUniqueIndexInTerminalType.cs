/*
 * Makes idx_terminal_type_code on NG10.terminal_type.code a unique index. Rolling back turns it
 * into a plain index again.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    public partial class FixCodeUniqueIndexInTerminalType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The old index is dropped first because the new one reuses its name.
            migrationBuilder.DropIndex(
                name: "idx_terminal_type_code",
                schema: "NG10",
                table: "terminal_type");

            // Creating the unique index fails if two rows already share a code.
            migrationBuilder.CreateIndex(
                name: "idx_terminal_type_code",
                schema: "NG10",
                table: "terminal_type",
                column: "code",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropIndex(
                name: "idx_terminal_type_code",
                schema: "NG10",
                table: "terminal_type");

            // Recreated without unique, so duplicate codes are allowed again.
            migrationBuilder.CreateIndex(
                name: "idx_terminal_type_code",
                schema: "NG10",
                table: "terminal_type",
                column: "code");
        }
    }
}
