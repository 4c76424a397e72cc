using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20250527091342_MakePackingMaterialTransportTerminalScreenInactive")]
    public partial class MakePackingMaterialTransportTerminalScreenInactive : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The screen is marked inactive rather than deleted, so its row and anything linked to
            // it stay in place.
            migrationBuilder.UpdateData(
                schema: "NG10",
                table: "terminal_screen",
                keyColumns: new[] { "code" },
                keyColumnTypes: new[] { "nvarchar(50)" },
                keyValues: new object[] { "PACKING_MATERIAL_TRANSPORT" },
                columns: new[] { "is_active" },
                columnTypes: new[] { "bit" },
                values: new object[] { false });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down sets the screen active again whether or not it was active before Up ran.
            migrationBuilder.UpdateData(
                schema: "NG10",
                table: "terminal_screen",
                keyColumns: new[] { "code" },
                keyColumnTypes: new[] { "nvarchar(50)" },
                keyValues: new object[] { "PACKING_MATERIAL_TRANSPORT" },
                columns: new[] { "is_active" },
                columnTypes: new[] { "bit" },
                values: new object[] { true });
        }
    }
}
