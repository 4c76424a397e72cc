/*
 * Entity keyed by Id, with an IsDeleted flag that listings filter on.
 */
namespace Shared.Data.Entities;

public class ActivityStatus
{
    public int Id { get; set; }
    public bool IsDeleted { get; set; }
}
