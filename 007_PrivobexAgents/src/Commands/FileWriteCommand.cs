using System;
using System.IO;
using System.Threading.Tasks;

namespace Privobex.Agents.Commands
{
    [AgentCommand(Types.FileWrite)]
    internal sealed class FileWriteCommand : AgentCommand
    {
        public Guid FileId { get; set; }
        public long Offset { get; set; }
        public ArraySegment<byte> Data { get; set; }

        /// <summary>
        /// Data may be an empty segment. The serializer sends it as a zero-length block.
        /// </summary>
        public override Task ExecuteAsync() => RemoteFileHost.WriteFileAsync(this.FileId, this.Offset, this.Data);

        protected override void Serialize(Stream stream)
        {
            var writer = new BinaryWriter(stream);
            writer.Write(this.FileId.ToByteArray());
            writer.Write(this.Offset);
            // Data goes in the shared file data block format, so writes of 1000 bytes or more are
            // deflated.
            FileReadCommand.SerializeFileData(stream, this.Data);
        }
        protected override void Deserialize(Stream stream)
        {
            var reader = new BinaryReader(stream);
            this.FileId = new Guid(reader.ReadBytes(16));
            this.Offset = reader.ReadInt64();
            this.Data = new ArraySegment<byte>(FileReadCommand.DeserializeFileData(stream));
        }
    }
}
