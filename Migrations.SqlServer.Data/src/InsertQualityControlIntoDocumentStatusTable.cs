/*
 * An EF Core migration that adds one "Quality control" status row to the DocumentStatuses table
 * and removes it on rollback. Up and Down mirror each other through the shared Code value
 * QUALITY_CONTROL.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Shared.Data.DbContexts;

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250521113745_InsertQualityControlIntoDocumentStatusTable")]
    public partial class InsertQualityControlIntoDocumentStatusTable : Migration
    {
        public InsertQualityControlIntoDocumentStatusTable()
        {
        }

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only Code and Name are written, so any other columns on the row get their database
            // defaults.
            migrationBuilder.InsertData(
                table: "DocumentStatuses",
                columns: new[] { "Code", "Name" },
                columnTypes: new[] { "nvarchar(50)", "nvarchar(50)" },
                values: new object[] { "QUALITY_CONTROL", "Quality control" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The row is found by Code rather than by another key, so it matches the value that Up
            // wrote.
            migrationBuilder.DeleteData(
                table: "DocumentStatuses",
                keyColumn: "Code",
                keyColumnType: "nvarchar(50)",
                keyValue: "QUALITY_CONTROL");
        }
    }
}
