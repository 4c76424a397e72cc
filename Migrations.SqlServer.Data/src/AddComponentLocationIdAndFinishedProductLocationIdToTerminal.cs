/*
 * Extends NG10.terminal with two optional references to NG10.user_location. Up adds the nullable
 * int columns component_location_id and finished_product_location_id, indexes each one, then links
 * each to user_location_id with a foreign key. Down undoes these steps in reverse: constraints
 * first, then indexes, then columns, so no dependent object remains when a column is dropped.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20250707114542_AddComponentLocationIdAndFinishedProductLocationIdToTerminal")]
    public partial class AddComponentLocationIdAndFinishedProductLocationIdToTerminal : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so existing terminal rows get NULL and need no default
            // value, and the foreign key added below does not check NULL values.
            migrationBuilder.AddColumn<int>(
                name: "component_location_id",
                schema: "NG10",
                table: "terminal",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "finished_product_location_id",
                schema: "NG10",
                table: "terminal",
                type: "int",
                nullable: true);

            // The indexes and foreign keys can only be created once the columns exist, so the
            // columns are added first.
            migrationBuilder.CreateIndex(
                name: "idx_terminal_component_location_id",
                schema: "NG10",
                table: "terminal",
                column: "component_location_id");

            migrationBuilder.CreateIndex(
                name: "idx_terminal_finished_product_location_id",
                schema: "NG10",
                table: "terminal",
                column: "finished_product_location_id");

            // No onDelete argument is given, so the key uses no action: a user_location row cannot
            // be deleted while a terminal still references it.
            migrationBuilder.AddForeignKey(
                name: "FK_terminal_user_location_component_location_id",
                schema: "NG10",
                table: "terminal",
                column: "component_location_id",
                principalSchema: "NG10",
                principalTable: "user_location",
                principalColumn: "user_location_id");

            migrationBuilder.AddForeignKey(
                name: "FK_terminal_user_location_finished_product_location_id",
                schema: "NG10",
                table: "terminal",
                column: "finished_product_location_id",
                principalSchema: "NG10",
                principalTable: "user_location",
                principalColumn: "user_location_id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign keys are dropped first because SQL Server refuses to drop a column that
            // a constraint or index still depends on.
            migrationBuilder.DropForeignKey(
                name: "FK_terminal_user_location_finished_product_location_id",
                schema: "NG10",
                table: "terminal");

            migrationBuilder.DropForeignKey(
                name: "FK_terminal_user_location_component_location_id",
                schema: "NG10",
                table: "terminal");

            migrationBuilder.DropIndex(
                name: "idx_terminal_finished_product_location_id",
                schema: "NG10",
                table: "terminal");

            migrationBuilder.DropIndex(
                name: "idx_terminal_component_location_id",
                schema: "NG10",
                table: "terminal");

            // The columns are dropped last, once nothing depends on them, and any location values
            // stored in them are lost.
            migrationBuilder.DropColumn(
                name: "finished_product_location_id",
                schema: "NG10",
                table: "terminal");

            migrationBuilder.DropColumn(
                name: "component_location_id",
                schema: "NG10",
                table: "terminal");
        }
    }
}
