/*
 * Lists activity statuses, optionally with named includes and deleted entries.
 */
using Shared.Data.Entities;

namespace Shared.Interfaces;

public interface IActivityStatusService
{
    Task<List<ActivityStatus>> GetAllAsync(string[]? includes = default, bool includeDeleted = false);
}
