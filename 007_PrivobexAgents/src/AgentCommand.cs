using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Privobex.Agents
{
    /// <summary>
    /// A command sent to an agent. Its wire form is the 16-byte command id followed by the body
    /// written by <see cref="Serialize"/>.
    /// </summary>
    [Undisclosed]
    public abstract class AgentCommand
    {
        public Guid? Id { get; internal set; }

        internal Action<byte[]> PostDataInternal { get; set; }
        internal AgentCommandDispatcher Dispatcher { get; set; }
        internal CancellationToken CancellationToken { get; set; }

        public abstract Task ExecuteAsync();

        protected abstract void Serialize(Stream stream);
        protected abstract void Deserialize(Stream stream);

        internal void SerializeInternal(Stream stream)
        {
            stream.Write(this.Id.Value.ToByteArray(), 0, 16);
            this.Serialize(stream);
        }
        internal void DeserializeInternal(Stream stream)
        {
            var id = new byte[16];
            stream.Read(id, 0, 16);
            this.Id = new Guid(id);
            this.Deserialize(stream);
        }

        internal virtual void SerializeResponseInternal(Stream stream)
        {
        }
        internal virtual void OnDataReceived(Stream data)
        {
        }
    }
}
