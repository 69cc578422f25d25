using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading.Tasks;

namespace Privobex.Agents
{
    /// <summary>
    /// Agent side of <see cref="RemoteFileStream"/>: the files that clients have open here, by
    /// handle id.
    /// </summary>
    internal static class RemoteFileHost
    {
        /// <summary>
        /// A file opened only for reading sends up to this many of its first bytes with the open
        /// reply.
        /// </summary>
        private const int InitialDataLength = 65536;

        private static readonly ConcurrentDictionary<Guid, FileStream> openFiles = new ConcurrentDictionary<Guid, FileStream>();

        public static async Task<Tuple<Guid, long, byte[]>> OpenFileAsync(string fileName, FileMode fileMode, FileAccess fileAccess, FileShare fileShare)
        {
            var stream = new FileStream(fileName, fileMode, fileAccess, fileShare, 4096, true);
            byte[] initialData = null;
            if (fileAccess == FileAccess.Read)
            {
                initialData = new byte[Math.Min(stream.Length, InitialDataLength)];
                int total = 0;
                int read;
                while (total < initialData.Length && (read = await stream.ReadAsync(initialData, total, initialData.Length - total).ConfigureAwait(false)) > 0)
                    total += read;
            }

            var id = Guid.NewGuid();
            openFiles[id] = stream;
            return Tuple.Create(id, stream.Length, initialData);
        }
        public static async Task<byte[]> ReadFileAsync(Guid fileId, long offset, int length)
        {
            var stream = GetFile(fileId);
            stream.Position = offset;
            var buffer = new byte[(int)Math.Max(0, Math.Min(length, stream.Length - offset))];
            int total = 0;
            int read;
            while (total < buffer.Length && (read = await stream.ReadAsync(buffer, total, buffer.Length - total).ConfigureAwait(false)) > 0)
                total += read;

            return buffer;
        }
        public static async Task WriteFileAsync(Guid fileId, long offset, ArraySegment<byte> data)
        {
            var stream = GetFile(fileId);
            stream.Position = offset;
            await stream.WriteAsync(data.Array, data.Offset, data.Count).ConfigureAwait(false);
            await stream.FlushAsync().ConfigureAwait(false);
        }
        public static void SetFileLength(Guid fileId, long length) => GetFile(fileId).SetLength(length);
        public static void CloseFile(Guid fileId)
        {
            FileStream stream;
            if (openFiles.TryRemove(fileId, out stream))
                stream.Dispose();
        }

        private static FileStream GetFile(Guid fileId)
        {
            FileStream stream;
            if (!openFiles.TryGetValue(fileId, out stream))
                throw new InvalidOperationException("The file is not open.");

            return stream;
        }
    }
}
