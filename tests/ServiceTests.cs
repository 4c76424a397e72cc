/*
 * Checks that both services return only rows whose IsDeleted is false, unless includeDeleted is
 * true. Each test runs on a fresh in-memory SQLite database whose schema comes from EnsureCreated
 * rather than from the migrations.
 */
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Shared.Data.DbContexts;
using Shared.Data.Entities;
using Shared.Services;

namespace Tests;

public sealed class ServiceTests : IDisposable
{
    private readonly SqliteConnection _connection = new("Data Source=:memory:");
    private readonly AppDbContext _context;

    public ServiceTests()
    {
        // The connection is opened before the context uses it. The in-memory database, and the
        // tables EnsureCreated makes there, then last until Dispose.
        _connection.Open();
        _context = new AppDbContext(new DbContextOptionsBuilder<AppDbContext>().UseSqlite(_connection).Options);
        _context.Database.EnsureCreated();
    }

    public void Dispose()
    {
        _context.Dispose();
        _connection.Dispose();
    }

    [Fact]
    public async Task ActivityStatusesLeaveOutDeletedUnlessAsked()
    {
        _context.AddRange(new ActivityStatus(), new ActivityStatus { IsDeleted = true });
        await _context.SaveChangesAsync();
        var service = new ActivityStatusService(_context);

        // Assert.Single fails unless exactly one row comes back, which here must be the row that
        // is not deleted.
        Assert.False(Assert.Single(await service.GetAllAsync()).IsDeleted);
        Assert.Equal(2, (await service.GetAllAsync(includeDeleted: true)).Count);
        // Each include is handed to EF by name, which refuses one that names no navigation.
        await Assert.ThrowsAsync<InvalidOperationException>(() => service.GetAllAsync(["Missing"]));
    }

    [Fact]
    public async Task AddressesLeaveOutDeletedUnlessAsked()
    {
        _context.AddRange(new Address(), new Address { IsDeleted = true });
        await _context.SaveChangesAsync();
        var service = new AddressService(_context);

        Assert.False(Assert.Single(await service.GetAllAsync()).IsDeleted);
        Assert.Equal(2, (await service.GetAllAsync(includeDeleted: true)).Count);
    }
}
