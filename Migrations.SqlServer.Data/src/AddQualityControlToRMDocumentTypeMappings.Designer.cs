#pragma warning disable 612, 618
#nullable disable

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Shared.Data.DbContexts;

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250521121530_AddQualityControlToRMDocumentTypeMappings")]
    public partial class AddQualityControlToRMDocumentTypeMappings : Migration
    {
    }
}
