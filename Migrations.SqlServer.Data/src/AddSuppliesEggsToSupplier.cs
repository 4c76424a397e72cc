using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250416094415_AddSuppliesEggsToSupplier")]
    public partial class AddSuppliesEggsToSupplier : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Non-nullable with a default of false, so every existing supplier is marked as not
            // supplying eggs.
            migrationBuilder.AddColumn<bool>(
                name: "SuppliesEggs",
                table: "Suppliers",
                type: "bit",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down discards the stored flags. Reapplying Up resets them all to false.
            migrationBuilder.DropColumn(
                name: "SuppliesEggs",
                table: "Suppliers");
        }
    }
}
