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
        /// <summary>
        /// Empty parameterless constructor; EF Core instantiates migrations through it, so it must
        /// stay public and take no arguments.
        /// </summary>
        public InsertQualityControlIntoDocumentStatusTable()
        {
        }
    }
}
