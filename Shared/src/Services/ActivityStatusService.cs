/*
 * Hands the context's ActivityStatuses set to the shared GetAllAsync extension, passing includes
 * and includeDeleted through unchanged, with no filtering of its own.
 */
using Shared.Data.DbContexts;
using Shared.Data.Entities;
using Shared.Interfaces;

namespace Shared.Services;

public class ActivityStatusService(AppDbContext context) : IActivityStatusService
{
    public Task<List<ActivityStatus>> GetAllAsync(string[]? includes = default, bool includeDeleted = false) =>
        context.ActivityStatuses.GetAllAsync(includes, includeDeleted);
}
