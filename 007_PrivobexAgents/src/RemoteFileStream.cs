using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Privobex.Agents.Commands;

namespace Privobex.Agents
{
    /// <summary>
    /// A file open on an agent. Reads and writes go to the agent as file commands at the stream's
    /// position; the first bytes sent with the open reply are read without a round trip.
    /// </summary>
    internal sealed class RemoteFileStream : Stream
    {
        private readonly PrivobexAgentClientBase agent;
        private readonly Guid fileId;
        private readonly FileAccess fileAccess;
        private long length;
        private long position;
        private byte[] initialData;
        private bool disposed;

        public RemoteFileStream(PrivobexAgentClientBase agent, Guid fileId, long length, FileAccess fileAccess, long position, byte[] initialData)
        {
            this.agent = agent;
            this.fileId = fileId;
            this.length = length;
            this.fileAccess = fileAccess;
            this.position = position;
            this.initialData = initialData;
        }

        public override bool CanRead => (this.fileAccess & FileAccess.Read) != 0;
        public override bool CanSeek => true;
        public override bool CanWrite => (this.fileAccess & FileAccess.Write) != 0;
        public override long Length => this.length;
        public override long Position
        {
            get => this.position;
            set => this.position = value;
        }

        public override void Flush()
        {
        }
        public override int Read(byte[] buffer, int offset, int count) => this.ReadAsync(buffer, offset, count, CancellationToken.None).Result();
        public override async Task<int> ReadAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken)
        {
            if (!this.CanRead)
                throw new NotSupportedException();
            if (count == 0 || this.position >= this.length)
                return 0;

            if (this.initialData != null && this.position < this.initialData.Length)
            {
                int n = (int)Math.Min(count, this.initialData.Length - this.position);
                Buffer.BlockCopy(this.initialData, (int)this.position, buffer, offset, n);
                this.position += n;
                return n;
            }

            var data = await this.agent.ExecuteCommandAsync(new FileReadCommand { FileId = this.fileId, Offset = this.position, Length = count }).ConfigureAwait(false);
            Buffer.BlockCopy(data, 0, buffer, offset, data.Length);
            this.position += data.Length;
            return data.Length;
        }
        public override void Write(byte[] buffer, int offset, int count) => this.WriteAsync(buffer, offset, count, CancellationToken.None).WaitAndUnwrapExceptions();
        public override async Task WriteAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken)
        {
            if (!this.CanWrite)
                throw new NotSupportedException();

            await this.agent.ExecuteCommandAsync(new FileWriteCommand { FileId = this.fileId, Offset = this.position, Data = new ArraySegment<byte>(buffer, offset, count) }).ConfigureAwait(false);
            this.position += count;
            this.length = Math.Max(this.length, this.position);
            this.initialData = null;
        }
        public override void SetLength(long value)
        {
            if (!this.CanWrite)
                throw new NotSupportedException();

            this.agent.ExecuteCommandAsync(new FileSetLengthCommand { FileId = this.fileId, Length = value }).WaitAndUnwrapExceptions();
            this.length = value;
            this.initialData = null;
        }
        public override long Seek(long offset, SeekOrigin origin)
        {
            switch (origin)
            {
                case SeekOrigin.Begin:
                    this.position = offset;
                    break;
                case SeekOrigin.Current:
                    this.position += offset;
                    break;
                case SeekOrigin.End:
                    this.position = this.length + offset;
                    break;
            }

            return this.position;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !this.disposed)
            {
                this.disposed = true;
                this.agent.ExecuteCommandAsync(new FileCloseCommand { FileId = this.fileId }).WaitAndUnwrapExceptions();
            }

            base.Dispose(disposing);
        }
    }
}
