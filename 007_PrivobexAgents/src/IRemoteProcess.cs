using System;
using System.Threading;
using System.Threading.Tasks;

namespace Privobex.Agents
{
    /// <summary>
    /// A process started on an agent. ExitCode stays null until it has exited.
    /// </summary>
    public interface IRemoteProcess : IDisposable
    {
        event EventHandler<ProcessDataReceivedEventArgs> OutputDataReceived;
        event EventHandler<ProcessDataReceivedEventArgs> ErrorDataReceived;
        event EventHandler Exited;

        int? ExitCode { get; }

        void Start();
        void Terminate();
        void Wait(CancellationToken cancellationToken);
        Task WaitAsync(CancellationToken cancellationToken);
    }
}
