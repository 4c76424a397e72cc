/*
 * Copies each customer's address columns into a new CustomerAddresses row tagged as fiscal,
 * reading and inserting through a SqlKata query factory and a transaction both taken from
 * SqlKataManager, while Down deletes rows carrying that tag.
 */
namespace Migrations.SqlServer.Data.Migrations;

using System;
using System.Linq;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.Managers;
using SqlKata.Execution;

[DbContext(typeof(Shared.Data.DbContexts.AppDbContext))]
[Migration("20251002113153_MigrateCustomerAddressFieldsToCustomerAddressTable")]
public partial class MigrateCustomerAddressFieldsToCustomerAddressTable : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        var db = SqlKataManager.GetQueryFactory();
        var tx = SqlKataManager.GetTransaction();
        // ToList loads every customer before the loop starts, so each row is read once up front;
        // an empty table inserts nothing.
        var rows = db.Query("Customers").Get(tx).ToList();
        foreach (var row in rows)
        {
            // Each address gets a fresh Guid key and keeps the customer's own timestamps and
            // IsDeleted flag.
            var record = new
            {
                Id = Guid.NewGuid(),
                CustomerId = row.Id,
                AddressType = "fiscal",
                Address = row.Address,
                Address2 = row.Address2,
                City = row.City,
                PostalCode = row.PostalCode,
                CountryId = row.CountryId,
                CreatedAt = row.CreatedAt,
                UpdatedAt = row.UpdatedAt,
                IsDeleted = row.IsDeleted
            };
            // Passing tx puts every insert in the same transaction as the read.
            db.Query("CustomerAddresses").Insert(record, tx);
        }
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Removes the fiscal addresses that Up inserted.
        var db = SqlKataManager.GetQueryFactory();
        db.Query("CustomerAddresses").Where("AddressType", "fiscal").Delete(SqlKataManager.GetTransaction());
    }
}
