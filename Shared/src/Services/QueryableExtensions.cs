using Microsoft.EntityFrameworkCore;

namespace Shared.Services;

internal static class QueryableExtensions
{
    /// <summary>
    /// Loads every row of the set with each named navigation, leaving out rows whose IsDeleted is
    /// set unless includeDeleted is true.
    /// </summary>
    public static Task<List<T>> GetAllAsync<T>(this DbSet<T> set, string[]? includes, bool includeDeleted)
        where T : class
    {
        IQueryable<T> query = set;
        foreach (var include in includes ?? [])
            query = query.Include(include);
        if (!includeDeleted)
            query = query.Where(e => !EF.Property<bool>(e, "IsDeleted"));
        return query.ToListAsync();
    }
}
