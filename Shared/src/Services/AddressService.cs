/*
 * Does the same as the activity status service, for the Addresses set: both arguments go straight
 * to GetAllAsync.
 */
using Shared.Data.DbContexts;
using Shared.Data.Entities;
using Shared.Interfaces;

namespace Shared.Services;

public class AddressService(AppDbContext context) : IAddressService
{
    public Task<List<Address>> GetAllAsync(string[]? includes = default, bool includeDeleted = false) =>
        context.Addresses.GetAllAsync(includes, includeDeleted);
}
