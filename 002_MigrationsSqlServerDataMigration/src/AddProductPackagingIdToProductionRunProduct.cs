using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250704090643_AddProductPackagingIdToProductionRunProduct")]
    public partial class AddProductPackagingIdToProductionRunProduct : Migration
    {
    }
}
