/*
 * Lists addresses, optionally with named includes and deleted entries.
 */
using Shared.Data.Entities;

namespace Shared.Interfaces;

public interface IAddressService
{
    Task<List<Address>> GetAllAsync(string[]? includes = default, bool includeDeleted = false);
}
