/*
 * Adds the QUALITY_CONTROL status to the statuses mapped to document type RM in
 * DocumentTypeMappings. Rolling back takes that mapping away again.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    public partial class AddQualityControlToRMDocumentTypeMappings : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Inserts one row that pairs type code RM with status code QUALITY_CONTROL. Both
            // columns are nvarchar(50).
            migrationBuilder.InsertData(
                table: "DocumentTypeMappings",
                columns: new[] { "DocumentTypeCode", "DocumentStatusCode" },
                columnTypes: new[] { "nvarchar(50)", "nvarchar(50)" },
                values: new object[] { "RM", "QUALITY_CONTROL" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Removes only the row whose two key columns match RM and QUALITY_CONTROL, so other RM
            // mappings stay.
            migrationBuilder.DeleteData(
                table: "DocumentTypeMappings",
                keyColumns: new[] { "DocumentTypeCode", "DocumentStatusCode" },
                keyColumnTypes: new[] { "nvarchar(50)", "nvarchar(50)" },
                keyValues: new object[] { "RM", "QUALITY_CONTROL" });
        }
    }
}
