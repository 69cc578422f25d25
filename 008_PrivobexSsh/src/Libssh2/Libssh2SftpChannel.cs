/*
 * Implements an SFTP channel on top of a native libssh2 SFTP handle. Each operation checks for
 * disposal and validates its arguments, marshals paths into native strings and runs the native
 * call through the owning session's Invoke methods, passing the channel's cancellation token and
 * the sftp handle. Data written by native code lands in pinned managed byte arrays, which are read
 * back as SFTP_ATTRIBUTES structs into SftpFileInfo values. Opened files become SftpStream objects
 * kept in a lock-guarded list, so disposal can close them before the sftp handle is shut down.
 * Error code 2 is turned into .NET not-found exceptions, or swallowed for deletes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Privobex.Ssh.Libssh2
{
    internal sealed class Libssh2SftpChannel : SftpChannel
    {
        /// <summary>
        /// Set once teardown has run, so later calls throw ObjectDisposedException and a second
        /// Dispose does nothing.
        /// </summary>
        private bool disposed;
        /// <summary>
        /// Its token goes to every native call made through the session, and disposal cancels it so
        /// calls still waiting are told the channel is going away.
        /// </summary>
        private CancellationTokenSource disposer = new CancellationTokenSource();

        /// <summary>
        /// Native SFTP handle used by every operation, and also passed to the session's Invoke
        /// methods with each call.
        /// </summary>
        internal IntPtr sftp;
        internal Libssh2Session session;
        /// <summary>
        /// Streams opened through this channel, which disposal closes. Guarded by locking the list
        /// itself, because streams can be opened concurrently from async callers.
        /// </summary>
        internal List<SftpStream> streams = new List<SftpStream>();

        internal Libssh2SftpChannel(IntPtr sftp, Libssh2Session session)
        {
            this.sftp = sftp;
            this.session = session;
        }

        /// <summary>
        /// Finalizer path: it passes false, so only the native shutdown runs and managed streams
        /// and the token source are left alone.
        /// </summary>
        ~Libssh2SftpChannel()
        {
            Dispose(false);
        }

        public override async Task<Stream> OpenAsync(string fileName, FileAccess fileAccess, FileMode fileMode, PosixFileMode permissions)
        {
            if (disposed)
                throw new ObjectDisposedException("Libssh2SftpChannel");

            if (string.IsNullOrEmpty(fileName))
                throw new ArgumentNullException("fileName");

            // Translated before marshaling, so an unsupported FileMode fails with
            // ArgumentException before any native work starts.
            var flags = Convert(fileAccess, fileMode);

            using (var marshaledFileName = new MarshaledString(fileName))
            {
                // The last argument is 0 here, where ListDirectoryAsync passes 1 with the same
                // native function. The marshaled name must stay alive until the awaited call
                // completes, which the surrounding using block ensures.
                var ptr = await this.session.InvokeHandleAsync(() => NativeMethods.libssh2_sftp_open_ex(
                    sftp,
                    marshaledFileName.Pointer,
                    marshaledFileName.Length,
                    flags,
                    permissions.OctalValue,
                    0
                    ),
                    this.disposer.Token,
                    this.sftp).ConfigureAwait(false);

                // The stream gets the open flags and a back-reference to this channel along with
                // the native file handle.
                var stream = new SftpStream(ptr, flags, this);

                // Registered only after the native open succeeds, so a failed open leaves nothing
                // in the list.
                lock (this.streams)
                    this.streams.Add(stream);

                return stream;
            }
        }

        public override async Task<IList<SftpFileInfo>> ListDirectoryAsync(string directoryName)
        {
            if (disposed)
                throw new ObjectDisposedException("Libssh2SftpChannel");

            if (string.IsNullOrEmpty(directoryName))
                throw new ArgumentNullException("directoryName");

            var files = new List<SftpFileInfo>();

            using (var marshaledDirectoryName = new MarshaledString(directoryName))
            {
                IntPtr ptr;

                try
                {
                    // Opens the path with read flags, no permissions and a final argument of 1,
                    // then keeps the handle for the readdir loop.
                    ptr = await this.session.InvokeHandleAsync(
                        () => NativeMethods.libssh2_sftp_open_ex(
                            sftp, marshaledDirectoryName.Pointer, marshaledDirectoryName.Length, NativeMethods.SftpFxf.Read, 0, 1
                        ),
                        this.disposer.Token,
                        this.sftp).ConfigureAwait(false);
                }
                catch (SftpException ex)
                    when (ex.SftpErrorCode == 2)
                {
                    throw new DirectoryNotFoundException(ex.Message, ex);
                }

                try
                {
                    // The entry name is limited to 1024 bytes, and the long-form entry text goes
                    // into a separate 1024-byte buffer that is never read back.
                    var buffer = new byte[1024];
                    var longentry = new byte[1024];
                    var attrs = new byte[Marshal.SizeOf(typeof(NativeMethods.SFTP_ATTRIBUTES))];

                    while (true)
                    {
                        // All three buffers are pinned before the await, so the GC cannot move
                        // them while native code writes into them. Each handle is freed in its own
                        // finally, even if the call throws or is cancelled.
                        var attrsHandle = GCHandle.Alloc(attrs, GCHandleType.Pinned);
                        try
                        {
                            GCHandle bufferHandle;
                            int bytes;

                            bufferHandle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
                            try
                            {
                                var longentryHandle = GCHandle.Alloc(longentry, GCHandleType.Pinned);
                                try
                                {
                                    bytes = await this.session.InvokeAsync(
                                        () => NativeMethods.libssh2_sftp_readdir_ex(
                                            ptr,
                                            bufferHandle.AddrOfPinnedObject(),
                                            new IntPtr(buffer.Length),
                                            longentryHandle.AddrOfPinnedObject(),
                                            new IntPtr(longentry.Length),
                                            attrsHandle.AddrOfPinnedObject()
                                        ),
                                        this.disposer.Token, 
                                        this.sftp
                                    ).ConfigureAwait(false);
                                }
                                finally
                                {
                                    longentryHandle.Free();
                                }
                            }
                            finally
                            {
                                bufferHandle.Free();
                            }

                            // A result of zero or less ends the listing. A positive value is the
                            // number of name bytes written into buffer.
                            if (bytes <= 0)
                                break;

                            // Decoding after bufferHandle is freed is fine, because unpinning does
                            // not change the array's contents.
                            var name = Encoding.UTF8.GetString(buffer, 0, bytes);

                            // The self and parent entries are skipped. For example, a directory
                            // holding only a.txt returns a list with a single entry, directoryName
                            // combined with a.txt.
                            if (name != "." && name != "..")
                            {
                                unsafe
                                {
                                    // The attributes are copied out of the pinned array while
                                    // attrsHandle is still allocated, before the finally frees it.
                                    // The same array is reused on the next iteration.
                                    files.Add(
                                        new SftpFileInfo(
                                            this.CombinePath(directoryName, name),
                                            *(NativeMethods.SFTP_ATTRIBUTES*)attrsHandle.AddrOfPinnedObject().ToPointer()
                                        )
                                    );
                                }
                            }
                        }
                        finally
                        {
                            attrsHandle.Free();
                        }
                    }
                }
                finally
                {
                    // Closes the directory handle even when reading fails. It passes
                    // CancellationToken.None instead of the disposer token, so the channel's
                    // cancellation is not handed to the close.
                    await this.session.InvokeAsync(() => NativeMethods.libssh2_sftp_close_handle(ptr), CancellationToken.None, this.sftp).ConfigureAwait(false);
                }
            }

            return files;
        }

        public override async Task DeleteFileAsync(string fileName)
        {
            if (disposed)
                throw new ObjectDisposedException("Libssh2SftpChannel");

            // Unlike the other operations, the file name is not checked for null or empty before
            // it is marshaled.
            using (var marshaledFileName = new MarshaledString(fileName))
            {
                try
                {
                    await this.session.InvokeAsync(
                        () => NativeMethods.libssh2_sftp_unlink_ex(this.sftp, marshaledFileName.Pointer, marshaledFileName.Length),
                        this.disposer.Token,
                        this.sftp
                    ).ConfigureAwait(false);
                }
                catch (SftpException ex)
                    when (ex.SftpErrorCode == 2)
                {
                    // NOP
                }
            }
        }

        public override async Task CreateDirectoryAsync(string path, PosixFileMode mode)
        {
            if (disposed)
                throw new ObjectDisposedException("Libssh2SftpChannel");

            if (string.IsNullOrEmpty(path))
                throw new ArgumentNullException("path");

            using (var marshaledPath = new MarshaledString(path))
            {
                await this.session.InvokeAsync(
                    () => NativeMethods.libssh2_sftp_mkdir_ex(this.sftp, marshaledPath.Pointer, marshaledPath.Length, mode.OctalValue),
                    this.disposer.Token,
                    this.sftp
                ).ConfigureAwait(false);
            }
        }

        public override async Task DeleteDirectoryAsync(string path)
        {
            if (disposed)
                throw new ObjectDisposedException("Libssh2SftpChannel");

            if (string.IsNullOrEmpty(path))
                throw new ArgumentNullException("path");

            using (var marshaledPath = new MarshaledString(path))
            {
                try
                {
                    await this.session.InvokeAsync(
                        () => NativeMethods.libssh2_sftp_rmdir_ex(this.sftp, marshaledPath.Pointer, marshaledPath.Length),
                        this.disposer.Token,
                        this.sftp
                    ).ConfigureAwait(false);
                }
                catch (SftpException ex)
                    when (ex.SftpErrorCode == 2)
                {
                    // NOP
                }
            }
        }

        public override async Task RenameAsync(string sourceFileName, string targetFileName, bool overwrite)
        {
            if (disposed)
                throw new ObjectDisposedException("Libssh2SftpChannel");

            if (string.IsNullOrEmpty(sourceFileName))
                throw new ArgumentNullException("sourceFileName");
            if (string.IsNullOrEmpty(targetFileName))
                throw new ArgumentNullException("targetFileName");

            using (var source = new MarshaledString(sourceFileName))
            using (var dest = new MarshaledString(targetFileName))
            {
                // The overwrite flag becomes 1 or 0 as the final native argument. Source and
                // destination strings are both disposed only after the call completes.
                await this.session.InvokeAsync(
                    () => NativeMethods.libssh2_sftp_rename_ex(
                        this.sftp,
                        source.Pointer,
                        source.Length,
                        dest.Pointer,
                        dest.Length,
                        overwrite ? 1 : 0
                    ),
                    this.disposer.Token,
                    this.sftp
                ).ConfigureAwait(false);
            }
        }

        public override async Task<SftpFileInfo> GetFileInfoAsync(string path)
        {
            if (disposed)
                throw new ObjectDisposedException("Libssh2SftpChannel");

            if (string.IsNullOrEmpty(path))
                throw new ArgumentNullException("path");

            // The buffer is sized to the native struct, so native code can fill it in place and it
            // can be reinterpreted as SFTP_ATTRIBUTES.
            var attrs = new byte[Marshal.SizeOf(typeof(NativeMethods.SFTP_ATTRIBUTES))];

            using (var marshaledPath = new MarshaledString(path))
            {
                var attrsHandle = GCHandle.Alloc(attrs, GCHandleType.Pinned);

                try
                {
                    // A mode argument of 0 asks the native call to fill the pinned attribute
                    // buffer for the path.
                    await this.session.InvokeAsync(
                        () => NativeMethods.libssh2_sftp_stat_ex(
                            this.sftp,
                            marshaledPath.Pointer,
                            marshaledPath.Length,
                            0,
                            attrsHandle.AddrOfPinnedObject()
                        ),
                        this.disposer.Token,
                        this.sftp
                    ).ConfigureAwait(false);

                    SftpFileInfo value;
                    unsafe
                    {
                        // The SftpFileInfo takes the caller's path as given, not a normalized
                        // form.
                        value = new SftpFileInfo(path, *(NativeMethods.SFTP_ATTRIBUTES*)attrsHandle.AddrOfPinnedObject().ToPointer());
                    }

                    return value;
                }
                catch (SftpException ex)
                    when (ex.SftpErrorCode == 2)
                {
                    // Error code 2 becomes a FileNotFoundException with no message. The finally
                    // still frees the pinned buffer.
                    throw new FileNotFoundException();
                }
                finally
                {
                    attrsHandle.Free();
                }
            }
        }

        public override async Task SetFileInfoAsync(string path, DateTime? modifiedTime, PosixFileMode? mode)
        {
            if (disposed)
                throw new ObjectDisposedException("Libssh2SftpChannel");

            if (string.IsNullOrEmpty(path))
                throw new ArgumentNullException("path");

            // With nothing to change, the call returns early and skips any round trip to the
            // server.
            if (modifiedTime == null && mode == null)
                return;

            // A fresh array starts zeroed, so only the flags and fields set below are non-zero in
            // what is sent.
            var attrs = new byte[Marshal.SizeOf(typeof(NativeMethods.SFTP_ATTRIBUTES))];

            using (var marshaledPath = new MarshaledString(path))
            {
                var attrsHandle = GCHandle.Alloc(attrs, GCHandleType.Pinned);

                try
                {
                    unsafe
                    {
                        var ptr = attrsHandle.AddrOfPinnedObject();
                        var attrPtr = (NativeMethods.SFTP_ATTRIBUTES*)ptr.ToPointer();

                        if (modifiedTime != null)
                        {
                            uint value;

                            // The flag bits add up. Setting both time and mode gives flags 12, one
                            // attribute block carrying both changes.
                            attrPtr->flags |= 8; // set time

                            // The access and modification times both get the same Unix time,
                            // truncated to uint. For example, 1970-01-01 00:01:00 UTC gives 60 for
                            // both fields.
                            value = (uint)SftpFileInfo.ToUnixTime(modifiedTime.Value);
                            attrPtr->mtime = value;
                            attrPtr->atime = value;
                        }

                        if (mode != null)
                        {
                            attrPtr->flags |= 4; // set permissions
                            attrPtr->permissions = (uint)mode.Value.OctalValue;
                        }
                    }

                    // Reuses the stat function with mode argument 2 instead of the 0 used in
                    // GetFileInfoAsync, sending the filled attribute block for the path.
                    await this.session.InvokeAsync(
                        () => NativeMethods.libssh2_sftp_stat_ex(
                            this.sftp,
                            marshaledPath.Pointer,
                            marshaledPath.Length,
                            2,
                            attrsHandle.AddrOfPinnedObject()
                        ),
                        this.disposer.Token,
                        this.sftp
                    ).ConfigureAwait(false);

                }
                catch (SftpException ex)
                    when (ex.SftpErrorCode == 2)
                {
                    throw new FileNotFoundException();
                }
                finally
                {
                    attrsHandle.Free();
                }
            }
        }

        /// <summary>
        /// Internal, so the channel's owner decides when to tear it down. Suppressing finalization
        /// stops the finalizer from running the native shutdown a second time.
        /// </summary>
        internal void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Managed cleanup runs only when disposing is true. libssh2_sftp_shutdown runs on both the
        /// explicit and the finalizer path, then the disposed flag is set.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    SftpStream[] toClose;

                    // Taking a snapshot under the lock lets each stream be disposed outside the
                    // lock. A foreach over the live list would throw if the list changed during
                    // the loop.
                    lock (this.streams)
                        toClose = this.streams.ToArray();

                    foreach (var item in toClose)
                    {
                        // A failure in one stream's Dispose is swallowed, so the remaining streams
                        // are still closed and the sftp handle is still shut down.
                        try
                        {
                            item?.Dispose();
                        }
                        catch { }
                    }

                    this.streams.Clear();

                    // Cancelled after the streams are closed and before the shutdown, so pending
                    // operations on this channel see the token cancel.
                    this.disposer.Cancel();
                    this.disposer.Dispose();
                }

                // Runs synchronously with a default token, since a finalizer cannot await and the
                // channel's own token source is already disposed at this point.
                this.session.Invoke(
                    () => NativeMethods.libssh2_sftp_shutdown(this.sftp),
                    default(CancellationToken),
                    this.sftp
                );

                this.disposed = true;
            }
        }

        /// <summary>
        /// Maps .NET access and mode values onto SFTP open flags. For example, ReadWrite with
        /// Create gives Read, Write, Create and Truncate, and Read with Open gives Read and Exists.
        /// </summary>
        private static NativeMethods.SftpFxf Convert(FileAccess access, FileMode mode)
        {
            var flags = NativeMethods.SftpFxf.Clear;

            // The access bits are tested independently, so FileAccess.ReadWrite sets both Read and
            // Write.
            if ((access & FileAccess.Read) != 0)
                flags |= NativeMethods.SftpFxf.Read;
            if ((access & FileAccess.Write) != 0)
                flags |= NativeMethods.SftpFxf.Write;

            switch (mode)
            {
                case FileMode.Open:
                    flags |= NativeMethods.SftpFxf.Exists;
                    break;

                case FileMode.Append:
                    flags |= NativeMethods.SftpFxf.Append;
                    break;

                case FileMode.CreateNew:
                    flags |= NativeMethods.SftpFxf.Create | NativeMethods.SftpFxf.Exclusive;
                    break;

                case FileMode.Create:
                    flags |= NativeMethods.SftpFxf.Create | NativeMethods.SftpFxf.Truncate;
                    break;

                case FileMode.OpenOrCreate:
                    flags |= NativeMethods.SftpFxf.Create;
                    break;

                // FileMode.Truncate, or any other value not listed, is rejected with
                // ArgumentException.
                default:
                    throw new ArgumentException("Invalid file mode.");
            }

            return flags;
        }
    }
}
