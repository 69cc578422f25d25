using System;
using System.IO;
using System.IO.Compression;
using System.Threading.Tasks;

namespace Privobex.Agents.Commands
{
    [AgentCommand(Types.FileRead)]
    internal sealed class FileReadCommand : AgentCommand<byte[]>
    {
        public Guid FileId { get; set; }
        public long Offset { get; set; }
        public int Length { get; set; }

        public override Task<byte[]> GetResponseAsync() => RemoteFileHost.ReadFileAsync(this.FileId, this.Offset, this.Length);

        protected override void Serialize(Stream stream)
        {
            var writer = new BinaryWriter(stream);
            writer.Write(this.FileId.ToByteArray());
            writer.Write(this.Offset);
            writer.Write(this.Length);
        }
        protected override void Deserialize(Stream stream)
        {
            var reader = new BinaryReader(stream);
            this.FileId = new Guid(reader.ReadBytes(16));
            this.Offset = reader.ReadInt64();
            this.Length = reader.ReadInt32();
        }
        public override void SerializeResponse(Stream stream, byte[] result) => SerializeFileData(stream, result);

        public override byte[] DeserializeResponse(Stream stream) => DeserializeFileData(stream);

        /// <summary>
        /// Block layout: flag byte (1 = deflate), int32 uncompressed length, then the bytes. Null
        /// and empty both go out as flag 0 with length 0.
        /// </summary>
        internal static void SerializeFileData(Stream stream, byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                stream.WriteByte((byte)0);
                stream.Write(BitConverter.GetBytes(0), 0, 4);
            }
            else
            {
                SerializeFileData(stream, new ArraySegment<byte>(data));
            }
        }
        internal static void SerializeFileData(Stream stream, ArraySegment<byte> data)
        {
            if (data.Count == 0)
            {
                stream.WriteByte((byte)0);
                stream.Write(BitConverter.GetBytes(0), 0, 4);
            }
            else if (data.Count < 1000)
            {
                stream.WriteByte((byte)0);
                stream.Write(BitConverter.GetBytes(data.Count), 0, 4);
                stream.Write(data.Array, data.Offset, data.Count);
            }
            else
            {
                stream.WriteByte((byte)1);
                stream.Write(BitConverter.GetBytes(data.Count), 0, 4);
                // leaveOpen keeps the outer stream usable, and disposing flushes the deflate tail
                // before the method returns.
                using (var ds = new DeflateStream(stream, CompressionLevel.Fastest, true))
                {
                    ds.Write(data.Array, data.Offset, data.Count);
                }
            }
        }

        internal static byte[] DeserializeFileData(Stream stream)
        {
            bool compressed = stream.ReadByte() != 0;
            var data = new byte[4];
            stream.Read(data, 0, 4);
            int length = BitConverter.ToInt32(data, 0);
            // Negative lengths are rejected before any allocation.
            if (length < 0)
                throw new InvalidDataException("File data length is invalid.");

            if (compressed)
            {
                using (var ds = new DeflateStream(stream, CompressionMode.Decompress, true))
                using (var output = new MemoryStream())
                {
                    // Reads at most 81920 bytes per pass and stops at the declared length. Any
                    // extra decompressed data is not read.
                    var chunk = new byte[Math.Min(length, 81920)];
                    int remaining = length;
                    int read;
                    while (remaining > 0 && (read = ds.Read(chunk, 0, Math.Min(remaining, chunk.Length))) > 0)
                    {
                        output.Write(chunk, 0, read);
                        remaining -= read;
                    }

                    if (remaining > 0)
                        throw new InvalidDataException("File data is shorter than its declared length.");

                    return output.ToArray();
                }
            }
            else
            {
                // The length check against the bytes left applies only to seekable streams.
                if (stream.CanSeek && length > stream.Length - stream.Position)
                    throw new InvalidDataException("File data is shorter than its declared length.");

                var buffer = new byte[length];
                stream.Read(buffer, 0, buffer.Length);
                return buffer;
            }
        }
    }
}
