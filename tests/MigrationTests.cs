/*
 * Checks the migrations project in three ways. The design-time context must match the model, and
 * the migration chain must have its expected length, order, ends and scripted SQL in both
 * directions. The customer address step must give each customer one copied address and remove
 * those copies on rollback.
 */
using System.Text.RegularExpressions;
using Dapper;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Migrations.SqlServer.Data;
using Shared.Data.DbContexts;
using Shared.Data.Managers;

namespace Tests;

// Every test that binds the static SqlKataManager, directly or through the start, belongs here.
[Collection(nameof(SqlKataManager))]
public class MigrationTests
{
    [Fact]
    public void StartBuildsContextWithoutPendingModelChanges()
    {
        // HasPendingModelChanges is false only when the latest migration snapshot matches the
        // current model. A model change made without a new migration therefore fails here.
        using var context = new AppDbContextFactory().CreateDbContext([]);
        Assert.False(context.Database.HasPendingModelChanges());
    }

    [Fact]
    public void ChainScriptsUpAndBackDownOnSqlServer()
    {
        using var context = new AppDbContextFactory().CreateDbContext([]);
        var ids = context.Database.GetMigrations().ToList();
        Assert.Equal(19, ids.Count);
        Assert.Equal(ids.Order(StringComparer.Ordinal), ids);
        Assert.EndsWith("_UpdateEggProductionSystemNames", ids[0]);
        Assert.EndsWith("_MigrateCustomerAddressFieldsToCustomerAddressTable", ids[^1]);

        var migrator = context.GetService<IMigrator>();
        var up = migrator.GenerateScript(Migration.InitialDatabase, "RemoveProductionQuantityFromDocument");
        // Each scripted step writes one history row, so 17 inserts means
        // RemoveProductionQuantityFromDocument is the 17th of the 19 migrations.
        Assert.Equal(17, Regex.Count(up, @"INSERT INTO \[__EFMigrationsHistory\]"));
        // StockMovementType must be added as nullable and later made NOT NULL, each exactly once
        // across the script.
        Assert.Equal(1, Regex.Count(up, @"ADD \[StockMovementType\] int NULL"));
        Assert.Equal(1, Regex.Count(up, @"ALTER COLUMN \[StockMovementType\] int NOT NULL"));
        Assert.Contains("CREATE UNIQUE INDEX [idx_terminal_type_code]", up);

        var down = migrator.GenerateScript("RemoveProductionQuantityFromDocument", Migration.InitialDatabase);
        Assert.Equal(17, Regex.Count(down, @"DELETE FROM \[__EFMigrationsHistory\]"));
        Assert.Contains("DROP COLUMN [StockMovementType]", down);
        Assert.Contains("DELETE FROM [NG10].[terminal_screen]", down);
    }

    [Fact]
    public void CustomerAddressStepGivesEachCustomerOneFiscalAddressAndDownRemovesThem()
    {
        // An in-memory SQLite database lives only while its connection is open. The connection is
        // therefore opened here and shared with the context.
        using var connection = new SqliteConnection("Data Source=:memory:");
        connection.Open();
        using var context = new AppDbContext(new DbContextOptionsBuilder<AppDbContext>()
            .UseSqlite(connection, sql => sql.MigrationsAssembly(typeof(AppDbContextFactory).Assembly.GetName().Name))
            .Options);
        const string columns = "Address, Address2, City, PostalCode, CountryId, CreatedAt, UpdatedAt, IsDeleted";
        connection.Execute($"CREATE TABLE Customers (Id, {columns})");
        // Columns are declared without types, which SQLite allows. Only the two tables the step
        // reads and writes are created.
        connection.Execute($"CREATE TABLE CustomerAddresses (Id, CustomerId, AddressType, {columns})");
        // Dapper runs the insert once per array element. c2 has a null Address2 and UpdatedAt and
        // is deleted, so the copy must carry nulls and the flag.
        connection.Execute($"INSERT INTO Customers VALUES (@Id, @Address, @Address2, @City, @PostalCode, @CountryId, @CreatedAt, @UpdatedAt, @IsDeleted)",
            new[]
            {
                new { Id = "c1", Address = "Main St 1", Address2 = (string?)"Floor 2", City = "Lisbon", PostalCode = "1000", CountryId = 1, CreatedAt = "2025-01-01", UpdatedAt = (string?)"2025-02-01", IsDeleted = false },
                new { Id = "c2", Address = "Side St 2", Address2 = (string?)null, City = "Porto", PostalCode = "4000", CountryId = 2, CreatedAt = "2025-03-01", UpdatedAt = (string?)null, IsDeleted = true },
            });
        // Binding points SqlKataManager at this SQLite connection, where the assertions below look
        // for the step's data.
        SqlKataManager.Bind(context);
        var migrator = context.GetService<IMigrator>();

        migrator.GenerateScript("AddAffectsStockToDocumentType", "MigrateCustomerAddressFieldsToCustomerAddressTable");
        Assert.Equal(new[] { "fiscal", "fiscal" }, connection.Query<string>("SELECT AddressType FROM CustomerAddresses"));
        // EXCEPT is empty only if every customer's Id and columns reappear as an address row's
        // CustomerId and columns. With two rows for two customers, each customer has exactly one
        // row.
        Assert.Empty(connection.Query($"SELECT Id, {columns} FROM Customers EXCEPT SELECT CustomerId, {columns} FROM CustomerAddresses"));

        // Scripting back the other way must leave CustomerAddresses empty, while the table itself
        // still exists for the query.
        migrator.GenerateScript("MigrateCustomerAddressFieldsToCustomerAddressTable", "AddAffectsStockToDocumentType");
        Assert.Empty(connection.Query("SELECT * FROM CustomerAddresses"));
    }
}
