#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20250415140338_FixEggGradeCodeSeeds")]
    public partial class FixEggGradeCodeSeeds : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // keyValues and values pair row by row: Id 3 gets L and Id 4 gets XL, so the order in
            // each array matters.
            migrationBuilder.UpdateData(
                table: "EggGrades",
                keyColumns: new[] { "Id" },
                keyColumnTypes: new[] { "int" },
                keyValues: new object[,] { { 3 }, { 4 } },
                columns: new[] { "Code" },
                columnTypes: new[] { "nvarchar(50)" },
                values: new object[,] { { "L" }, { "XL" } });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down writes the codes back swapped, giving Id 3 XL and Id 4 L.
            migrationBuilder.UpdateData(
                table: "EggGrades",
                keyColumns: new[] { "Id" },
                keyColumnTypes: new[] { "int" },
                keyValues: new object[,] { { 3 }, { 4 } },
                columns: new[] { "Code" },
                columnTypes: new[] { "nvarchar(50)" },
                values: new object[,] { { "XL" }, { "L" } });
        }
    }
}
