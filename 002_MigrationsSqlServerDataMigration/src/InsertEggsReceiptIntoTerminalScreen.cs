using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    public partial class InsertEggsReceiptIntoTerminalScreen : Migration
    {
        /// <summary>
        /// EF Core creates migrations through a public parameterless constructor.
        /// </summary>
        public InsertEggsReceiptIntoTerminalScreen()
        {
        }
    }
}
