/*
 * Describes one progress update: a percentage, a message, optional step counts and an
 * indeterminate flag.
 */
namespace Shared.Common.Common;

public class ProgressReport
{
    public int Percentage { get; set; }
    public string Message { get; set; } = string.Empty;
    public bool IsIndeterminate { get; set; }
    public int? CurrentStep { get; set; }
    public int? TotalSteps { get; set; }
}
