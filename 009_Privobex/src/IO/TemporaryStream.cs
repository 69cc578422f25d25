using System;
using System.IO;

namespace Privobex.IO
{
    /// <summary>
    /// A read/write stream for temporary data: it stays in memory until it grows past a limit,
    /// then moves to a temporary file that is deleted when the stream is closed.
    /// </summary>
    public sealed class TemporaryStream : Stream
    {
        private readonly long maxMemorySize;
        private Stream inner = new MemoryStream();

        private TemporaryStream(long maxMemorySize)
        {
            this.maxMemorySize = maxMemorySize;
        }

        /// <summary>
        /// Creates a temporary stream that keeps up to <paramref name="maxMemorySize"/> bytes in memory.
        /// </summary>
        public static Stream Create(long maxMemorySize) => new TemporaryStream(maxMemorySize);

        public override bool CanRead => true;
        public override bool CanSeek => true;
        public override bool CanWrite => true;
        public override long Length => this.inner.Length;
        public override long Position
        {
            get => this.inner.Position;
            set => this.inner.Position = value;
        }

        public override int Read(byte[] buffer, int offset, int count) => this.inner.Read(buffer, offset, count);
        public override long Seek(long offset, SeekOrigin origin) => this.inner.Seek(offset, origin);
        public override void SetLength(long value)
        {
            this.EnsureCapacity(value);
            this.inner.SetLength(value);
        }
        public override void Write(byte[] buffer, int offset, int count)
        {
            this.EnsureCapacity(this.inner.Position + count);
            this.inner.Write(buffer, offset, count);
        }
        public override void Flush() => this.inner.Flush();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                this.inner.Dispose();

            base.Dispose(disposing);
        }

        private void EnsureCapacity(long size)
        {
            if (size <= this.maxMemorySize || !(this.inner is MemoryStream memory))
                return;

            var file = new FileStream(Path.GetTempFileName(), FileMode.Create, FileAccess.ReadWrite, FileShare.None, 4096, FileOptions.DeleteOnClose);
            long position = memory.Position;
            memory.Position = 0;
            memory.CopyTo(file);
            file.Position = position;
            memory.Dispose();
            this.inner = file;
        }
    }
}
