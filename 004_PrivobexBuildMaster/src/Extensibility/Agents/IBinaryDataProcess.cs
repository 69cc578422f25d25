/*
 * Process contract whose standard output and error arrive as raw byte arrays through two separate
 * events.
 */
using System;

namespace Privobex.BuildMaster.Extensibility.Agents
{
    public interface IBinaryDataProcess : IProcess
    {
        event EventHandler<ProcessDataReceivedEventArgs<byte[]>> ErrorDataReceived;
        event EventHandler<ProcessDataReceivedEventArgs<byte[]>> OutputDataReceived;
    }
}
