using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20250915084210_AddAffectsStockToDocumentType")]
    public partial class AddAffectsStockToDocumentType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Non-nullable with a default of false, so every existing document type gets false
            // when the column is added.
            migrationBuilder.AddColumn<bool>(
                name: "AffectsStock",
                table: "DocumentTypes",
                type: "bit",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards the stored flags. Running Up again resets every row to
            // false.
            migrationBuilder.DropColumn(
                name: "AffectsStock",
                table: "DocumentTypes");
        }
    }
}
