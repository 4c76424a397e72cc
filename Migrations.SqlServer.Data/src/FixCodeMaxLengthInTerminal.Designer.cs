#pragma warning disable 1591
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250417093312_FixCodeMaxLengthInTerminal")]
    public partial class FixCodeMaxLengthInTerminal : Migration
    {
#pragma warning restore 1591

        public FixCodeMaxLengthInTerminal()
        {
        }
    }
}
