/*
 * Creates the production_run_supplies table. Each row links one production run to one customer
 * supply and stores the matched product, lot, location, process and quantity details, plus sync
 * and audit columns. Up builds the table with two cascading foreign keys and four single-column
 * indexes. Down drops the table. The tables customer_pridarix_supplies and production_runs must
 * exist before Up runs, because the foreign keys point at their id columns.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    public partial class CreateProductionRunSupply : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Key and user columns are nvarchar(36), long enough for a hyphenated GUID string. The
            // lot, location and process code and name columns and matched_lot_weight accept NULL.
            // The type codes, quantities, display_order and sync_status have no database default,
            // so every insert must supply them.
            migrationBuilder.CreateTable(
                name: "production_run_supplies",
                columns: table => new
                {
                    id = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: false),
                    production_run_id = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: false),
                    pridarix_supply_id = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: false),
                    matched_supply_offer_details_get = table.Column<string>(type: "nvarchar(1000)", maxLength: 1000, nullable: false),
                    matched_supply_need_details_get = table.Column<string>(type: "nvarchar(1000)", maxLength: 1000, nullable: false),
                    matched_product_code_pridarix = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: false),
                    matched_product_name = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    matched_product_type = table.Column<int>(type: "int", nullable: false),
                    matched_lot_id_pridarix = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                    matched_lot_weight = table.Column<int>(type: "int", nullable: true),
                    matched_location_code = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                    matched_location_name = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                    matched_location_type_code = table.Column<int>(type: "int", nullable: false),
                    matched_process_type = table.Column<int>(type: "int", nullable: false),
                    matched_process_code = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                    matched_process_name = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                    matched_quantity = table.Column<int>(type: "int", nullable: false),
                    matched_available_quantity = table.Column<int>(type: "int", nullable: false),
                    remaining_quantity = table.Column<int>(type: "int", nullable: false),
                    display_order = table.Column<int>(type: "int", nullable: false),
                    sync_status = table.Column<int>(type: "int", nullable: false),
                    created_date = table.Column<DateTime>(type: "datetime2", nullable: false),
                    updated_date = table.Column<DateTime>(type: "datetime2", nullable: true),
                    syncing_date = table.Column<DateTime>(type: "datetime2", nullable: true),
                    created_by = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: true),
                    updated_by = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: true),
                    syncing_by = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: true)
                },
                constraints: table =>
                {
                    // The string id is the primary key, and SQL Server makes it the clustered
                    // index by default because no other clustered index is declared.
                    table.PrimaryKey("PK_production_run_supplies", x => x.id);
                    // Deleting a row in customer_pridarix_supplies also deletes every match row
                    // that points at it, so removing a supply silently erases its history across
                    // all production runs.
                    table.ForeignKey(
                        name: "FK_production_run_supplies_customer_pridarix_supplies_pridarix_supply_id",
                        column: x => x.pridarix_supply_id,
                        principalTable: "customer_pridarix_supplies",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a production run also deletes all of its supply rows, so no row can
                    // point at a missing run.
                    table.ForeignKey(
                        name: "FK_production_run_supplies_production_runs_production_run_id",
                        column: x => x.production_run_id,
                        principalTable: "production_runs",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                });

            // SQL Server does not index foreign key columns on its own. This index serves lookups
            // by supply and the cascade delete from customer_pridarix_supplies.
            migrationBuilder.CreateIndex(
                name: "idx_production_run_supply_pridarix_id",
                table: "production_run_supplies",
                column: "pridarix_supply_id");

            // matched_lot_id_pridarix can be NULL. Rows without a lot are still indexed and all
            // share the NULL key.
            migrationBuilder.CreateIndex(
                name: "idx_production_run_supply_lot_id",
                table: "production_run_supplies",
                column: "matched_lot_id_pridarix");

            // Serves loading every supply of one run and the cascade delete from production_runs.
            migrationBuilder.CreateIndex(
                name: "idx_production_run_supply_run_id",
                table: "production_run_supplies",
                column: "production_run_id");

            // Lets queries filter rows by their int sync_status value without scanning the whole
            // table.
            migrationBuilder.CreateIndex(
                name: "idx_production_run_supply_status",
                table: "production_run_supplies",
                column: "sync_status");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also drops its keys and indexes, so Down needs no separate
            // DropIndex or DropForeignKey calls. Any rows in the table are lost.
            migrationBuilder.DropTable(
                name: "production_run_supplies");
        }
    }
}
