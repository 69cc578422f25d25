using System;
using System.IO;
using System.Threading.Tasks;

namespace Privobex.Agents.Commands
{
    [AgentCommand(Types.FileClose)]
    internal sealed class FileCloseCommand : AgentCommand
    {
        public Guid FileId { get; set; }

        public override Task ExecuteAsync()
        {
            // Closing has no reply data. Only completion is reported.
            RemoteFileHost.CloseFile(this.FileId);
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// Wire form is just the 16 bytes of the file id.
        /// </summary>
        protected override void Serialize(Stream stream) => stream.Write(this.FileId.ToByteArray(), 0, 16);
        protected override void Deserialize(Stream stream)
        {
            var data = new byte[16];
            stream.Read(data, 0, 16);
            this.FileId = new Guid(data);
        }
    }
}
