/*
 * Adds one active terminal screen row with code EGGS_RECEIPT to NG10.terminal_screen for
 * AppDbContext, and Down removes it by that code.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250526143512_InsertEggsReceiptIntoTerminalScreen")]
    public partial class InsertEggsReceiptIntoTerminalScreen : Migration
    {
        public InsertEggsReceiptIntoTerminalScreen()
        {
        }

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only code, name and is_active are written, so any other terminal_screen columns must
            // fill themselves; the column types fix the parameter types to nvarchar(50) and bit.
            migrationBuilder.InsertData(
                schema: "NG10",
                table: "terminal_screen",
                columns: new[] { "code", "name", "is_active" },
                columnTypes: new[] { "nvarchar(50)", "nvarchar(50)", "bit" },
                values: new object[] { "EGGS_RECEIPT", "Eggs receipt", true });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Deletes by code alone, so every row whose code is EGGS_RECEIPT goes, not just the
            // one Up added.
            migrationBuilder.DeleteData(
                schema: "NG10",
                table: "terminal_screen",
                keyColumn: "code",
                keyColumnType: "nvarchar(50)",
                keyValue: "EGGS_RECEIPT");
        }
    }
}
