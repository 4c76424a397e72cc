/*
 * EF Core context whose model holds the ActivityStatus and Address entities, each exposed as a
 * set.
 */
using Microsoft.EntityFrameworkCore;
using Shared.Data.Entities;

namespace Shared.Data.DbContexts;

public class AppDbContext(DbContextOptions<AppDbContext> options) : DbContext(options)
{
    public DbSet<ActivityStatus> ActivityStatuses => Set<ActivityStatus>();
    public DbSet<Address> Addresses => Set<Address>();
}
