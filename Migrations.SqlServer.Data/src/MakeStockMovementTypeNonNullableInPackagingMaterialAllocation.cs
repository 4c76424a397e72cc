#pragma warning disable IDE0300 // Simplify collection initialization
#pragma warning disable IDE0305 // Simplify collection initialization
#pragma warning disable CS8602 // Dereference of a possibly null reference
#pragma warning disable CS8618 // Non-nullable property must contain a non-null value when exiting constructor

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Migrations.SqlServer.Data;
using Shared.Data.DbContexts;
using SqlKata.Compilers;
using SqlKata.Execution;

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250530041017_MakeStockMovementTypeNonNullableInPackagingMaterialAllocation")]
    public partial class MakeStockMovementTypeNonNullableInPackagingMaterialAllocation : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column becomes non-nullable with a default of 0; rows that still hold NULL are
            // set to 0 first, so SQL Server accepts the change.
            migrationBuilder.AlterColumn<int>(
                        name: "StockMovementType",
                        table: "PackagingMaterialAllocations",
                        type: "int",
                        unicode: false,
                        fixedLength: false,
                        nullable: false,
                defaultValue: 0,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true
            );

            // The SqlServerCompiler turns SqlKata queries into T-SQL, and the factory runs on
            // FakeDbConnection.Instance rather than through migrationBuilder, so this update is
            // not one of the operations the builder collects.
            var db = new QueryFactory(FakeDbConnection.Instance, new SqlServerCompiler());
            // The anonymous object's property name picks the column, and with no Where clause the
            // update covers every row of the table, including rows that already hold another
            // value.
            db.Query("PackagingMaterialAllocations").Update(new { StockMovementType = 0 });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
