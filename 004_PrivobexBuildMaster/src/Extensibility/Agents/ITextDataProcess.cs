/*
 * Process contract whose standard output and error arrive as strings through two separate events.
 */
using System;

namespace Privobex.BuildMaster.Extensibility.Agents
{
    public interface ITextDataProcess : IProcess
    {
        event EventHandler<ProcessDataReceivedEventArgs<string>> ErrorDataReceived;
        event EventHandler<ProcessDataReceivedEventArgs<string>> OutputDataReceived;
    }
}
