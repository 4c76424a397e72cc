using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;
using Shared.Data.DbContexts;
using Shared.Data.Managers;

namespace Migrations.SqlServer.Data;

/// <summary>
/// Builds the AppDbContext that dotnet-ef applies these migrations to. The connection string is a
/// default at localhost, which dotnet ef --connection replaces.
/// </summary>
public class AppDbContextFactory : IDesignTimeDbContextFactory<AppDbContext>
{
    public AppDbContext CreateDbContext(string[] args)
    {
        var options = new DbContextOptionsBuilder<AppDbContext>()
            .UseSqlServer(
                "Server=localhost;Database=AppDb;Trusted_Connection=True;TrustServerCertificate=True",
                sql => sql.MigrationsAssembly(typeof(AppDbContextFactory).Assembly.GetName().Name))
            .Options;
        var context = new AppDbContext(options);
        SqlKataManager.Bind(context);
        return context;
    }
}
