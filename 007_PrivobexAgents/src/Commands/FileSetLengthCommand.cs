using System;
using System.IO;
using System.Threading.Tasks;

namespace Privobex.Agents.Commands
{
    [AgentCommand(Types.FileSetLength)]
    internal sealed class FileSetLengthCommand : AgentCommand
    {
        public Guid FileId { get; set; }
        public long Length { get; set; }

        public override Task ExecuteAsync()
        {
            // Resizing sends only completion back, and no data.
            RemoteFileHost.SetFileLength(this.FileId, this.Length);
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// Layout: 16-byte id, then int64 length.
        /// </summary>
        protected override void Serialize(Stream stream)
        {
            var writer = new BinaryWriter(stream);
            writer.Write(this.FileId.ToByteArray());
            writer.Write(this.Length);
        }
        protected override void Deserialize(Stream stream)
        {
            var reader = new BinaryReader(stream);
            this.FileId = new Guid(reader.ReadBytes(16));
            this.Length = reader.ReadInt64();
        }
    }
}
