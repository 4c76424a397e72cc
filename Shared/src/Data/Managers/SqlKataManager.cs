using System.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using Shared.Data.DbContexts;
using SqlKata.Compilers;
using SqlKata.Execution;

namespace Shared.Data.Managers;

/// <summary>
/// Runs SqlKata queries on the connection of the AppDbContext that the migrations run on, inside
/// its current transaction when there is one.
/// </summary>
public static class SqlKataManager
{
    private static AppDbContext? _context;

    public static void Bind(AppDbContext context) => _context = context;

    public static QueryFactory GetQueryFactory() =>
        new(_context!.Database.GetDbConnection(), new SqlServerCompiler());

    public static IDbTransaction? GetTransaction() => _context!.Database.CurrentTransaction?.GetDbTransaction();
}
