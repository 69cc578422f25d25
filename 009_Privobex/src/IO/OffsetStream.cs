using System;
using System.IO;

namespace Privobex.IO
{
    /// <summary>
    /// A view of a stream that starts at a given offset: position 0 of this stream is the offset
    /// in the inner stream. Closing the view does not close the inner stream.
    /// </summary>
    public sealed class OffsetStream : Stream
    {
        private readonly Stream inner;
        private readonly long offset;

        public OffsetStream(Stream inner, long offset)
        {
            if (inner == null)
                throw new ArgumentNullException(nameof(inner));
            if (offset < 0)
                throw new ArgumentOutOfRangeException(nameof(offset));

            this.inner = inner;
            this.offset = offset;
            if (inner.CanSeek)
                inner.Position = offset;
        }

        public override bool CanRead => this.inner.CanRead;
        public override bool CanSeek => this.inner.CanSeek;
        public override bool CanWrite => this.inner.CanWrite;
        public override long Length => this.inner.Length - this.offset;
        public override long Position
        {
            get => this.inner.Position - this.offset;
            set => this.inner.Position = value + this.offset;
        }

        public override int Read(byte[] buffer, int offset, int count) => this.inner.Read(buffer, offset, count);
        public override void Write(byte[] buffer, int offset, int count) => this.inner.Write(buffer, offset, count);
        public override long Seek(long offset, SeekOrigin origin)
        {
            switch (origin)
            {
                case SeekOrigin.Begin:
                    return this.inner.Seek(offset + this.offset, SeekOrigin.Begin) - this.offset;
                case SeekOrigin.Current:
                    return this.inner.Seek(offset, SeekOrigin.Current) - this.offset;
                default:
                    return this.inner.Seek(offset, SeekOrigin.End) - this.offset;
            }
        }
        public override void SetLength(long value) => this.inner.SetLength(value + this.offset);
        public override void Flush() => this.inner.Flush();
    }
}
