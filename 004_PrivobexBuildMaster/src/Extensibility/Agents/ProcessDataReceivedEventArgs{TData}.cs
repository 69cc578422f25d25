using System;

namespace Privobex.BuildMaster.Extensibility.Agents
{
    /// <summary>
    /// Data that a process wrote to its output or error stream, as text or as bytes.
    /// </summary>
    [Serializable]
    public class ProcessDataReceivedEventArgs<TData> : EventArgs
    {
        public ProcessDataReceivedEventArgs(TData data)
        {
            this.Data = data;
        }

        public TData Data { get; }
    }
}
