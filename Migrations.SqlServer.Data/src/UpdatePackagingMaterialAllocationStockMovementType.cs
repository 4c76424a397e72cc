using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250530040018_UpdatePackagingMaterialAllocationStockMovementType")]
    public partial class UpdatePackagingMaterialAllocationStockMovementType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Adds a default of 0 but keeps the column nullable. Existing NULLs stay NULL, and
            // only inserts that omit the column get 0.
            migrationBuilder.AlterColumn<int>(
                name: "StockMovementType",
                table: "PackagingMaterialAllocations",
                type: "int",
                nullable: true,
                defaultValue: 0,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down removes the default and keeps stored values, including 0s written through it.
            migrationBuilder.AlterColumn<int>(
                name: "StockMovementType",
                table: "PackagingMaterialAllocations",
                type: "int",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true,
                oldDefaultValue: 0);
        }
    }
}
