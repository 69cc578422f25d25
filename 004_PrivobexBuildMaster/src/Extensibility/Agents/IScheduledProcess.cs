/*
 * Asynchronous handle for a scheduled process whose Cancel reports whether cancellation succeeded.
 */
using System;

namespace Privobex.BuildMaster.Extensibility.Agents
{
    public interface IScheduledProcess : IAsyncResult
    {
        bool Cancel();
    }
}
