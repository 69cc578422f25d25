/*
 * A disposable running script that raises log events and exposes a wait handle, run state,
 * nullable success and a result. It can be started or cancelled.
 */
using System;
using System.Threading;
using Privobex.BuildMaster.Extensibility.Actions;

namespace Privobex.BuildMaster.Extensibility.Scripting
{
    public interface IActiveScript : IDisposable
    {
        event EventHandler<LogReceivedEventArgs> LogReceived;

        WaitHandle WaitHandle { get; }
        bool IsRunning { get; }
        bool? Succeeded { get; }
        string Result { get; }

        void Start();
        bool? Cancel();
    }
}
