using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250704090643_AddProductPackagingIdToProductionRunProduct")]
    public partial class AddProductPackagingIdToProductionRunProduct : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing production run products get NULL. It is 36 characters wide,
            // the same as production_run_id in this table.
            migrationBuilder.AddColumn<string>(
                name: "product_packaging_id",
                table: "production_run_products",
                type: "nvarchar(36)",
                maxLength: 36,
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every stored packaging id.
            migrationBuilder.DropColumn(
                name: "product_packaging_id",
                table: "production_run_products");
        }
    }
}
