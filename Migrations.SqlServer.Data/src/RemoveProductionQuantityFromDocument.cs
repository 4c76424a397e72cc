/*
 * Removes the ProductionQuantity column from the Documents table when this migration is applied,
 * and adds it back as a nullable decimal when it is rolled back.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250911092705_RemoveProductionQuantityFromDocument")]
    public partial class RemoveProductionQuantityFromDocument : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any values stored in it.
            migrationBuilder.DropColumn(
                name: "ProductionQuantity",
                table: "Documents");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The column is nullable so existing rows can take null, and earlier values are not
            // restored.
            migrationBuilder.AddColumn<decimal>(
                name: "ProductionQuantity",
                table: "Documents",
                type: "NUMERIC(18,6)",
                nullable: true,
                precision: 18,
                scale: 6);
        }
    }
}
