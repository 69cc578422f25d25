namespace Privobex.Ssh.Libssh2
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    /// Stream over an open libssh2 SFTP file handle; reads and writes go through the session's
    /// lock. Disposing closes the handle and takes the stream off its channel's list.
    /// </summary>
    internal sealed class SftpStream : Stream
    {
        private readonly IntPtr handle;
        private readonly NativeMethods.SftpFxf flags;
        private readonly Libssh2SftpChannel channel;
        private bool disposed;

        public SftpStream(IntPtr handle, NativeMethods.SftpFxf flags, Libssh2SftpChannel channel)
        {
            this.handle = handle;
            this.flags = flags;
            this.channel = channel;
        }

        public override bool CanRead => !this.disposed && (this.flags & NativeMethods.SftpFxf.Read) != 0;
        public override bool CanWrite => !this.disposed && (this.flags & NativeMethods.SftpFxf.Write) != 0;
        public override bool CanSeek => false;
        public override long Length => throw new NotSupportedException();
        public override long Position
        {
            get => throw new NotSupportedException();
            set => throw new NotSupportedException();
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (this.disposed)
                throw new ObjectDisposedException(nameof(SftpStream));

            var bufferHandle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
            try
            {
                var ptr = bufferHandle.AddrOfPinnedObject() + offset;
                return this.channel.session.Invoke(() => NativeMethods.libssh2_sftp_read(this.handle, ptr, new IntPtr(count)), CancellationToken.None, this.channel.sftp);
            }
            finally
            {
                bufferHandle.Free();
            }
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            if (this.disposed)
                throw new ObjectDisposedException(nameof(SftpStream));

            var bufferHandle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
            try
            {
                // The server may take fewer bytes than offered; the rest is sent again.
                while (count > 0)
                {
                    var ptr = bufferHandle.AddrOfPinnedObject() + offset;
                    var length = new IntPtr(count);
                    int written = this.channel.session.Invoke(() => NativeMethods.libssh2_sftp_write(this.handle, ptr, length), CancellationToken.None, this.channel.sftp);
                    offset += written;
                    count -= written;
                }
            }
            finally
            {
                bufferHandle.Free();
            }
        }

        public override void Flush()
        {
        }

        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();

        protected override void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                this.disposed = true;
                this.channel.session.Invoke(() => NativeMethods.libssh2_sftp_close_handle(this.handle), CancellationToken.None, this.channel.sftp);

                lock (this.channel.streams)
                    this.channel.streams.Remove(this);
            }

            base.Dispose(disposing);
        }
    }
}
