/*
 * Common contract for a launched process: start it, kill it, wait with an optional millisecond
 * timeout, and read its exit code, exit state and timestamps.
 */
using System;

namespace Privobex.BuildMaster.Extensibility.Agents
{
    public interface IProcess : IDisposable
    {
        event EventHandler Exited;

        int ExitCode { get; }
        bool HasExited { get; }
        DateTime? StartTime { get; }
        DateTime? ExitTime { get; }

        void Start();
        void Kill();
        bool WaitForExit(int? milliseconds);
    }
}
