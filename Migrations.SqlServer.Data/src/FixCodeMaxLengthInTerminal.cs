/*
 * Widens the required code column of NG10.terminal from 20 to 50 characters. Rolling back narrows
 * it to 20 again.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    public partial class FixCodeMaxLengthInTerminal : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every stored value fits unchanged, since anything up to 20 characters also fits in
            // 50. The column stays NOT NULL in both directions.
            migrationBuilder.AlterColumn<string>(
                name: "code",
                schema: "NG10",
                table: "terminal",
                type: "nvarchar(50)",
                maxLength: 50,
                nullable: false,
                oldClrType: typeof(string),
                oldType: "nvarchar(20)",
                oldMaxLength: 20);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // SQL Server rejects this narrowing if any stored code is longer than 20 characters,
            // so the rollback fails once such codes exist.
            migrationBuilder.AlterColumn<string>(
                name: "code",
                schema: "NG10",
                table: "terminal",
                type: "nvarchar(20)",
                maxLength: 20,
                nullable: false,
                oldClrType: typeof(string),
                oldType: "nvarchar(50)",
                oldMaxLength: 50);
        }
    }
}
