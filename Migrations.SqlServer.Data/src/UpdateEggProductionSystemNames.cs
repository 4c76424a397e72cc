using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations;

[DbContext(typeof(AppDbContext))]
[Migration("20250414170249_UpdateEggProductionSystemNames")]
public partial class UpdateEggProductionSystemNames : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Rows are matched by seeded Id, so Id 1 is renamed to Free range whatever its current
        // name.
        migrationBuilder.UpdateData(
            table: "EggProductionSystems",
            keyColumns: new[] { "Id" },
            keyColumnTypes: new[] { "int" },
            keyValues: new object[] { 1 },
            columns: new[] { "Name" },
            columnTypes: new[] { "nvarchar(50)" },
            values: new object[] { "Free range" });

        // Id 3 becomes Enriched cage. Id 2 is not touched in either direction.
        migrationBuilder.UpdateData(
            table: "EggProductionSystems",
            keyColumns: new[] { "Id" },
            keyColumnTypes: new[] { "int" },
            keyValues: new object[] { 3 },
            columns: new[] { "Name" },
            columnTypes: new[] { "nvarchar(50)" },
            values: new object[] { "Enriched cage" });
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Down restores the earlier names in reverse order: Id 3 back to Cage, then Id 1 back to
        // the hyphenated Free-range.
        migrationBuilder.UpdateData(
            table: "EggProductionSystems",
            keyColumns: new[] { "Id" },
            keyColumnTypes: new[] { "int" },
            keyValues: new object[] { 3 },
            columns: new[] { "Name" },
            columnTypes: new[] { "nvarchar(50)" },
            values: new object[] { "Cage" });

        migrationBuilder.UpdateData(
            table: "EggProductionSystems",
            keyColumns: new[] { "Id" },
            keyColumnTypes: new[] { "int" },
            keyValues: new object[] { 1 },
            columns: new[] { "Name" },
            columnTypes: new[] { "nvarchar(50)" },
            values: new object[] { "Free-range" });
    }
}
