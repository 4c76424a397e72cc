/*
 * Describes an asynchronous task that reports ProgressReport updates and says whether it supports
 * cancellation.
 */
using Shared.Common.Common;

namespace Shared.Common.Interfaces;

public interface IProgressTask
{
    bool SupportsCancellation { get; }
    Task ExecuteAsync(IProgress<ProgressReport> progress, CancellationToken cancellationToken);
}
