/*
 * Lets actions poll for, wait on, or throw on a cancellation request.
 */
using System.Threading;

namespace Privobex.BuildMaster.Extensibility.Actions
{
    public interface IActionCancellationToken
    {
        bool IsCancellationRequested { get; }
        WaitHandle WaitHandle { get; }

        void ThrowIfCancellationRequested();
    }
}
