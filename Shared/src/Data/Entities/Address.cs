/*
 * Entity keyed by Id; rows with IsDeleted set are left out by default.
 */
namespace Shared.Data.Entities;

public class Address
{
    public int Id { get; set; }
    public bool IsDeleted { get; set; }
}
