using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace Privobex.Agents.Commands
{
    [AgentCommand(Types.FileOpen)]
    internal sealed class FileOpenCommand : AgentCommand<Tuple<Guid, long, byte[]>>
    {
        public string FileName { get; set; }
        public FileMode FileMode { get; set; }
        public FileAccess FileAccess { get; set; }
        public FileShare FileShare { get; set; }

        /// <summary>
        /// The reply holds the file handle id, the file length and some first bytes of data, which
        /// may be empty.
        /// </summary>
        public override Task<Tuple<Guid, long, byte[]>> GetResponseAsync()
        {
            return RemoteFileHost.OpenFileAsync(this.FileName, this.FileMode, this.FileAccess, this.FileShare);
        }
        /// <summary>
        /// Reply layout: 16-byte id, 8-byte length, then a file data block in FileReadCommand
        /// format.
        /// </summary>
        public override void SerializeResponse(Stream stream, Tuple<Guid, long, byte[]> result)
        {
            stream.Write(result.Item1.ToByteArray(), 0, 16);
            stream.Write(BitConverter.GetBytes(result.Item2), 0, 8);
            FileReadCommand.SerializeFileData(stream, result.Item3);
        }
        public override Tuple<Guid, long, byte[]> DeserializeResponse(Stream stream)
        {
            var data = new byte[16];
            stream.Read(data, 0, 16);
            var handle = new Guid(data);

            stream.Read(data, 0, 8);
            long length = BitConverter.ToInt64(data, 0);

            var initialData = FileReadCommand.DeserializeFileData(stream);

            // An empty first-data block becomes null, so callers see "no data" one way only.
            return Tuple.Create(handle, length, initialData != null && initialData.Length > 0 ? initialData : null);
        }

        /// <summary>
        /// FileName is length-prefixed UTF-8 with no BOM. Each enum is cut to one byte, so only
        /// values below 256 survive.
        /// </summary>
        protected override void Serialize(Stream stream)
        {
            var writer = new BinaryWriter(stream, new UTF8Encoding(false));
            writer.Write(this.FileName);
            writer.Write((byte)this.FileMode);
            writer.Write((byte)this.FileAccess);
            writer.Write((byte)this.FileShare);
        }
        protected override void Deserialize(Stream stream)
        {
            var reader = new BinaryReader(stream, Encoding.UTF8);
            this.FileName = reader.ReadString();
            this.FileMode = (FileMode)reader.ReadByte();
            this.FileAccess = (FileAccess)reader.ReadByte();
            this.FileShare = (FileShare)reader.ReadByte();
        }
    }
}
