/*
 * Runs SSH commands and password or private-key logins over one libssh2 session on a TCP socket,
 * and opens an SFTP channel on that session when first asked for. ConnectAsync builds the session
 * in order: it connects the socket, runs the handshake, checks the host key against an optional
 * expected hash, and then validates the credentials. The session is non-blocking, so every native
 * call goes through an Invoke/InvokeAsync/InvokeHandle wrapper. That wrapper takes the shared
 * mutex, retries while libssh2 reports EAGAIN, and turns negative codes into SshException or
 * SftpException. Disposal cancels the shared disposer token so pending operations stop, then
 * disconnects and frees the native session.
 */
namespace Privobex.Ssh.Libssh2
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Sockets;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;

    internal sealed partial class Libssh2Session : SshSession
    {
        /// <summary>
        /// Guards the native session so only one libssh2 call on it runs at a time; every Invoke
        /// variant holds it for the whole retry loop, not just one call.
        /// </summary>
        private readonly SemaphoreSlim mutex = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Cancelled in Dispose; operations that use its token, alone or linked with a caller's
        /// token, stop polling once the session is disposed.
        /// </summary>
        private readonly CancellationTokenSource disposer = new CancellationTokenSource();
        internal IntPtr session;
        internal Socket socket;
        /// <summary>
        /// Set to null in Dispose after the channel is disposed, which makes Sftp return null from
        /// then on.
        /// </summary>
        private Lazy<Libssh2SftpChannel> sftpChannel;

        private bool connected;
        private bool disposed;

        private Libssh2Session()
        {
            // Zero pointers for all four arguments make libssh2 use its default allocators and no
            // abstract data.
            this.session = NativeMethods.libssh2_session_init_ex(IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);
            // A blocking flag of 0 makes libssh2 calls return EAGAIN instead of waiting, which is
            // why every call here is wrapped in a retry loop.
            NativeMethods.libssh2_session_set_blocking(this.session, 0);
            this.sftpChannel = new Lazy<Libssh2SftpChannel>(this.CreateSftpChannel);
        }

        ~Libssh2Session()
        {
            // From the finalizer only the native session is freed; managed members such as the
            // socket and mutex may already be finalized, so Dispose(false) leaves them alone.
            this.Dispose(false);
        }

        public override SftpChannel Sftp
        {
            get { return this.sftpChannel?.Value; }
        }

        public static async Task<SshSession> ConnectAsync(SshHostAddress host, SshCredentials credentials, CancellationToken cancellationToken)
        {
            if (host == null) throw new ArgumentNullException(nameof(host));
            if (credentials == null) throw new ArgumentNullException(nameof(credentials));

            var socket = new Socket(SocketType.Stream, ProtocolType.Tcp);
            try
            {
                // Wraps the Begin/End connect pair in a Task so the TCP connect can be awaited;
                // cancellation is only checked once the connect has finished.
                await Task.Factory.FromAsync<string, int>(socket.BeginConnect, socket.EndConnect, host.HostName, host.Port, null).ConfigureAwait(false);
                cancellationToken.ThrowIfCancellationRequested();

                // The inner try owns the session and the outer try owns the socket, so a failure
                // at any later step releases both before the exception is rethrown.
                var session = new Libssh2Session();
                try
                {
                    await session.HandshakeAsync(socket, cancellationToken).ConfigureAwait(false);
                    // The hash type is picked from the expected hash's length: 16 bytes selects
                    // MD5 and any other length selects SHA1, so a 20-byte expected hash is
                    // compared with the 20-byte SHA1 fingerprint. With no expected hash, the host
                    // key is not checked.
                    if (host.HostKeyHash != null && !(await session.GetHostKeyHashAsync(host.HostKeyHash.Length == 16 ? NativeMethods.HostKeyHash.MD5 : NativeMethods.HostKeyHash.SHA1).ConfigureAwait(false)).SequenceEqual(host.HostKeyHash))
                        throw new SshException("The host key of " + host + " does not match the expected hash.");
                    // Credential validation calls back into one of the ValidateCredentialsAsync
                    // overloads on this session; a failed login throws from HandleError and so
                    // disposes the session here.
                    await credentials.ValidateAsync(session, cancellationToken).ConfigureAwait(false);
                    return session;
                }
                catch
                {
                    session?.Dispose();
                    throw;
                }
            }
            catch
            {
                socket?.Dispose();
                throw;
            }
        }
        public async Task DisconnectAsync(string reason)
        {
            // The second, empty string is passed as the language tag of the disconnect message.
            using (var marshaledReason = new MarshaledString(reason))
            using (var empty = new MarshaledString(""))
            {
                // This uses the disposer token rather than a caller's token, so it is only cut
                // short when the session is disposed.
                await this.InvokeAsync(() => NativeMethods.libssh2_session_disconnect_ex(this.session, NativeMethods.DisconnectReason.ByApplication, marshaledReason.Pointer, empty.Pointer), this.disposer.Token).ConfigureAwait(false);
                // The socket is shut down only after libssh2 has sent the disconnect message over
                // it.
                this.socket.Shutdown(SocketShutdown.Both);
            }
        }

        public override async Task<int> ExecuteCommandAsync(string command, IReadOnlyDictionary<string, string> environmentVariables, Action<string> outputDataReceived, Action<string> errorDataReceived, CancellationToken cancellationToken)
        {
            // Fails before any channel work when the session handle is not open.
            SshException.CheckConnectedOrOpen(this.session);

            int status;
            var channel = IntPtr.Zero;
            // Linking the tokens lets either the caller or disposal of the session cancel any step
            // of the command.
            var linkedCancellationTokenSource = CancellationTokenSource.CreateLinkedTokenSource(this.disposer.Token, cancellationToken);
            try
            {
                // create channel
                channel = await this.InvokeHandleAsync(this.OpenChannel, linkedCancellationTokenSource.Token).ConfigureAwait(false);

                // set environment variables
                if (environmentVariables != null)
                {
                    // The two marshaled strings are reused for every pair through Set, so no new
                    // native buffer is created per variable.
                    using (var name = new MarshaledString())
                    using (var value = new MarshaledString())
                    {
                        foreach (var kvp in environmentVariables)
                        {
                            name.Set(kvp.Key);
                            value.Set(kvp.Value);
                            await this.InvokeAsync(() => NativeMethods.libssh2_channel_setenv_ex(channel, name.Pointer, name.Length, value.Pointer, value.Length), linkedCancellationTokenSource.Token).ConfigureAwait(false);
                        }
                    }
                }

                // execute command
                using (var marshaledCommand = new MarshaledString(command))
                {
                    // Sends an "exec" request, the SSH channel request type that runs a single
                    // command, with the command text as its payload.
                    await this.InvokeAsync(() => NativeMethods.libssh2_channel_process_startup(channel, "exec", (uint)"exec".Length, marshaledCommand.Pointer, marshaledCommand.Length), linkedCancellationTokenSource.Token).ConfigureAwait(false);

                    // read output
                    var buffer = Marshal.AllocHGlobal(8192);
                    try
                    {
                        int outputRead, errorRead;
                        var outputDecoder = new LineDecoder(outputDataReceived, Encoding.UTF8);
                        var errorDecoder = new LineDecoder(errorDataReceived, Encoding.UTF8);

                        do
                        {
                            // Stream 0 is standard output and stream 1 is standard error; both are
                            // read on every pass so that neither one can stall the other.
                            outputRead = await this.InvokeAsync(() => ReadChannel(channel, 0, buffer), linkedCancellationTokenSource.Token).ConfigureAwait(false);
                            // Data is still read and dropped when no callback is given, so the
                            // channel keeps draining.
                            if (outputRead > 0 && outputDataReceived != null)
                            {
                                outputDecoder.Write(buffer, outputRead);
                            }

                            errorRead = await this.InvokeAsync(() => ReadChannel(channel, 1, buffer), linkedCancellationTokenSource.Token).ConfigureAwait(false);
                            if (errorRead > 0 && errorDataReceived != null)
                            {
                                errorDecoder.Write(buffer, errorRead);
                            }
                        }
                        while (outputRead > 0 || errorRead > 0);

                        // Flushing after the loop lets each decoder pass on whatever it still
                        // holds once both streams have ended.
                        outputDecoder.Flush();
                        errorDecoder.Flush();
                    }
                    finally
                    {
                        Marshal.FreeHGlobal(buffer);
                    }
                }

                // get status code, which the server may send after the end of the output
                await this.InvokeAsync(() => NativeMethods.libssh2_channel_close(channel), linkedCancellationTokenSource.Token).ConfigureAwait(false);
                int code;
                // The exit status is read straight from the channel without the mutex or the
                // EAGAIN loop, after close has completed.
                code = NativeMethods.libssh2_channel_get_exit_status(channel);
                status = code;
            }
            finally
            {
                // free channel
                if (channel != IntPtr.Zero)
                    await this.InvokeAsync(() => NativeMethods.libssh2_channel_free(channel), CancellationToken.None).ConfigureAwait(false);
            }
            return status;
        }

        internal async Task ValidateCredentialsAsync(SshPasswordCredentials credentials, CancellationToken cancellationToken)
        {
            using (var marshaledUserName = new MarshaledString(credentials.UserName))
            {
                // The password is copied into unmanaged ANSI memory only for the length of the
                // call, and ZeroFreeGlobalAllocAnsi wipes it before freeing.
                var marshaledPassword = Marshal.SecureStringToGlobalAllocAnsi(credentials.Password);
                try
                {
                    // The length passed is the SecureString's character count, which matches the
                    // ANSI byte count only for single-byte characters.
                    await this.InvokeAsync(() => NativeMethods.libssh2_userauth_password_ex(this.session, marshaledUserName.Pointer, marshaledUserName.Length, marshaledPassword, (uint)credentials.Password.Length, IntPtr.Zero), cancellationToken).ConfigureAwait(false);
                }
                finally
                {
                    Marshal.ZeroFreeGlobalAllocAnsi(marshaledPassword);
                }
            }
        }

        internal async Task ValidateCredentialsAsync(SshPrivateKeyCredentials credentials, CancellationToken cancellationToken)
        {
            using (var marshaledUserName = new MarshaledString(credentials.UserName))
            {
                // Nullable, so the finally block frees the handle only if pinning succeeded.
                GCHandle? privateKeyHandle = null;
                // A missing passphrase is passed as a null pointer.
                var passphraseHandle = credentials.Passphrase != null ? Marshal.SecureStringToGlobalAllocAnsi(credentials.Passphrase) : IntPtr.Zero;
                try
                {
                    // Pinning keeps the key's byte array at a fixed address while native code
                    // reads it across the awaited retries.
                    privateKeyHandle = GCHandle.Alloc(credentials.PrivateKey, GCHandleType.Pinned);
                    await this.InvokeAsync(
                        () => NativeMethods.libssh2_userauth_publickey_frommemory(
                            session: this.session,
                            username: marshaledUserName.Pointer,
                            username_len: new IntPtr(marshaledUserName.Length),
                            publickeydata: IntPtr.Zero,
                            publickeydata_len: IntPtr.Zero,
                            privatekeydata: privateKeyHandle.Value.AddrOfPinnedObject(),
                            privatekeydata_len: new IntPtr(credentials.PrivateKey.Length),
                            passphrase: passphraseHandle
                        ), 
                        cancellationToken
                    ).ConfigureAwait(false);
                }
                finally
                {
                    if (privateKeyHandle.HasValue)
                        privateKeyHandle.Value.Free();

                    if (passphraseHandle != IntPtr.Zero)
                        Marshal.ZeroFreeGlobalAllocAnsi(passphraseHandle);
                }
            }
        }

        /// <summary>
        /// Shared retry loop for native calls that return an int: it polls every 5 ms while the
        /// result is EAGAIN, then HandleError throws for any other negative code, and otherwise the
        /// result is returned. Passing an SFTP handle lets an SFTP protocol error carry the SFTP
        /// status code.
        /// </summary>
        internal async Task<int> InvokeAsync(Func<int> func, CancellationToken cancellationToken, IntPtr sftp = default(IntPtr))
        {
            // Waiting here can throw OperationCanceledException before any native call is made;
            // the finally block releases the mutex only after it was acquired.
            await this.mutex.WaitAsync(cancellationToken).ConfigureAwait(false);
            try
            {
                int res;
                while ((res = func()) == NativeMethods.Libssh2ErrorEagain)
                {
                    // The delay itself throws when the token is cancelled, so the explicit check
                    // after it covers cancellation that arrives just as the delay ends.
                    await Task.Delay(5, cancellationToken).ConfigureAwait(false);
                    cancellationToken.ThrowIfCancellationRequested();
                }

                this.HandleError(res, sftp);
                return res;
            }
            finally
            {
                this.mutex.Release();
            }
        }
        /// <summary>
        /// Same loop as the int overload, for native calls that return their status code in a
        /// pointer-sized value; the value is narrowed to int before being compared with EAGAIN.
        /// </summary>
        internal async Task<IntPtr> InvokeAsync(Func<IntPtr> func, CancellationToken cancellationToken, IntPtr sftp = default(IntPtr))
        {
            await this.mutex.WaitAsync(cancellationToken).ConfigureAwait(false);
            try
            {
                IntPtr res;
                while ((res = func()).ToInt32() == NativeMethods.Libssh2ErrorEagain)
                {
                    await Task.Delay(5, cancellationToken).ConfigureAwait(false);
                    cancellationToken.ThrowIfCancellationRequested();
                }

                this.HandleError(res.ToInt32(), sftp);
                return res;
            }
            finally
            {
                this.mutex.Release();
            }
        }
        /// <summary>
        /// For native calls that return a handle: a null handle means failure or would-block, so
        /// the session's last errno decides. EAGAIN retries, and any other code goes to
        /// HandleError.
        /// </summary>
        internal async Task<IntPtr> InvokeHandleAsync(Func<IntPtr> func, CancellationToken cancellationToken, IntPtr sftp = default(IntPtr))
        {
            await this.mutex.WaitAsync(cancellationToken).ConfigureAwait(false);
            try
            {
                IntPtr res;
                int errorCode = 0;
                // Because of short-circuiting, errno is only read when the handle is null; a
                // non-null handle ends the loop with errorCode left at 0.
                while ((res = func()) == IntPtr.Zero && (errorCode = NativeMethods.libssh2_session_last_errno(this.session)) == NativeMethods.Libssh2ErrorEagain)
                {
                    await Task.Delay(5, cancellationToken).ConfigureAwait(false);
                    cancellationToken.ThrowIfCancellationRequested();
                }

                if (res == IntPtr.Zero)
                {
                    // If errno is not negative, HandleError does not throw, and the null handle is
                    // returned to the caller.
                    this.HandleError(errorCode, sftp);
                }

                return res;
            }
            finally
            {
                this.mutex.Release();
            }
        }
        /// <summary>
        /// Blocking version of the int loop for synchronous callers: it waits on the mutex and
        /// sleeps the thread instead of awaiting.
        /// </summary>
        internal int Invoke(Func<int> func, CancellationToken cancellationToken, IntPtr sftp = default(IntPtr))
        {
            this.mutex.Wait(cancellationToken);
            try
            {
                int res;
                while ((res = func()) == NativeMethods.Libssh2ErrorEagain)
                {
                    Thread.Sleep(5);
                    cancellationToken.ThrowIfCancellationRequested();
                }

                this.HandleError(res, sftp);
                return res;
            }
            finally
            {
                this.mutex.Release();
            }
        }
        /// <summary>
        /// Blocking version of the pointer-sized status loop.
        /// </summary>
        internal IntPtr Invoke(Func<IntPtr> func, CancellationToken cancellationToken, IntPtr sftp = default(IntPtr))
        {
            this.mutex.Wait(cancellationToken);
            try
            {
                IntPtr res;
                while ((res = func()).ToInt32() == NativeMethods.Libssh2ErrorEagain)
                {
                    Thread.Sleep(5);
                    cancellationToken.ThrowIfCancellationRequested();
                }

                this.HandleError(res.ToInt32(), sftp);
                return res;
            }
            finally
            {
                this.mutex.Release();
            }
        }
        /// <summary>
        /// Blocking version of the handle loop, with the same errno rule as InvokeHandleAsync.
        /// </summary>
        internal IntPtr InvokeHandle(Func<IntPtr> func, CancellationToken cancellationToken, IntPtr sftp = default(IntPtr))
        {
            this.mutex.Wait(cancellationToken);
            try
            {
                IntPtr res;
                int errorCode = 0;
                while ((res = func()) == IntPtr.Zero && (errorCode = NativeMethods.libssh2_session_last_errno(this.session)) == NativeMethods.Libssh2ErrorEagain)
                {
                    Thread.Sleep(5);
                    cancellationToken.ThrowIfCancellationRequested();
                }
                if (res == IntPtr.Zero)
                {
                    this.HandleError(errorCode, sftp);
                }

                return res;
            }
            finally
            {
                this.mutex.Release();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    // The SFTP channel is only disposed if it was ever created, so disposal does
                    // not open one just to close it, and it is closed before the session it runs
                    // on.
                    if (this.sftpChannel.IsValueCreated)
                    {
                        this.sftpChannel.Value.Dispose();
                        this.sftpChannel = null;
                    }

                    // Cancelling first stops any pending operation that polls with this token or a
                    // token linked to it.
                    this.disposer.Cancel();
                    this.disposer.Dispose();

                    try
                    {
                        // Errors while disconnecting are ignored so the native session and the
                        // socket are still released.
                        this.Disconnect("Normal disconnect");
                    }
                    catch
                    {
                    }
                }

                // The native session is freed on both the Dispose and finalizer paths, because the
                // garbage collector does not release it.
                if (this.session != IntPtr.Zero)
                {
                    NativeMethods.libssh2_session_free(this.session);
                }

                if (disposing)
                {
                    this.socket?.Dispose();
                    this.mutex.Dispose();
                }

                this.disposed = true;
            }
        }

        private IntPtr OpenChannel()
        {
            const string ChannelType = "session";
            // Opens a "session" channel with a 2097152-byte (2 MiB) receive window and a
            // 32768-byte maximum packet size.
            return NativeMethods.libssh2_channel_open_ex(this.session, ChannelType, (uint)ChannelType.Length, 2097152u, 32768u, IntPtr.Zero, 0);
        }
        /// <summary>
        /// Reads one stream of the channel; while it has nothing yet but data of the other stream
        /// waits, it reads as empty, so that the other stream is read before it fills the window.
        /// </summary>
        private static int ReadChannel(IntPtr channel, int streamId, IntPtr buffer)
        {
            // The 8192 length matches the buffer allocated in ExecuteCommandAsync.
            int read = NativeMethods.libssh2_channel_read_ex(channel, streamId, buffer, new IntPtr(8192));
            if (read == NativeMethods.Libssh2ErrorEagain)
            {
                UIntPtr waiting;
                // Asks how many bytes are waiting on the channel; when this stream has nothing but
                // bytes are waiting, returning 0 hands control to the other stream's read.
                NativeMethods.libssh2_channel_window_read_ex(channel, out waiting, IntPtr.Zero);
                if (waiting != UIntPtr.Zero)
                    return 0;
            }

            // Otherwise EAGAIN is returned as is, so InvokeAsync waits and retries, and positive
            // counts and other codes pass straight through.
            return read;
        }
        private IntPtr InitSftp()
        {
            return NativeMethods.libssh2_sftp_init(this.session);
        }
        /// <summary>
        /// Copies a string character by character into a read-only SecureString.
        /// </summary>
        private static SecureString GetSecureString(string s)
        {
            SecureString ss = new SecureString();
            foreach (char c in s)
            {
                ss.AppendChar(c);
            }
            ss.MakeReadOnly();
            return ss;
        }
        /// <summary>
        /// Turns a negative libssh2 code into an exception, using the session's last error text as
        /// the message. An SFTP protocol error becomes SftpException with the SFTP status when an
        /// SFTP handle was given, or status 0 when it was not; every other negative code becomes
        /// SshException.
        /// </summary>
        private void HandleError(int res, IntPtr sftp)
        {
            if (res < 0)
            {
                int? sftpError = null;

                if (res == NativeMethods.LIBSSH2_ERROR_SFTP_PROTOCOL && sftp != IntPtr.Zero)
                    sftpError = (int)NativeMethods.libssh2_sftp_last_error(sftp);

                IntPtr ptr;
                int length;
                // A want_buf of 0 asks libssh2 for a pointer to its own message rather than a
                // copy, so the message is read immediately and never freed here.
                NativeMethods.libssh2_session_last_error(this.session, out ptr, out length, 0);

                // When libssh2 reports no message pointer, nothing is thrown and the negative code
                // goes back to the caller.
                if (ptr != IntPtr.Zero)
                {
                    var message = Marshal.PtrToStringAnsi(ptr, length);
                    if (res == NativeMethods.LIBSSH2_ERROR_SFTP_PROTOCOL)
                    {
                        if (string.IsNullOrWhiteSpace(message))
                            throw new SftpException(sftpError ?? 0);
                        else
                            throw new SftpException(sftpError ?? 0, message);
                    } 
                    else
                    {
                        if (string.IsNullOrWhiteSpace(message))
                            throw new SshException(res);
                        else
                            throw new SshException(res, message);
                    }
                }
            }
        }
        private async Task HandshakeAsync(Socket socket, CancellationToken cancellationToken)
        {
            // The socket is stored before the handshake so Dispose can close it even if the
            // handshake fails.
            this.socket = socket;
            await this.InvokeAsync(() => NativeMethods.libssh2_session_handshake(this.session, socket.Handle), cancellationToken).ConfigureAwait(false);
        }
        private async Task<byte[]> GetHostKeyHashAsync(NativeMethods.HostKeyHash type)
        {
            // The returned pointer refers to memory held by the session, so the bytes are copied
            // out below; a null result with a non-negative errno would fail in that copy.
            IntPtr fingerprint = await this.InvokeHandleAsync(() => NativeMethods.libssh2_hostkey_hash(this.session, type), this.disposer.Token).ConfigureAwait(false);
            byte[] ret;

            /*
             while following enum doesn't seem to be exposed, we can figure out the length of the fingerprint based on what we specified
             enum {
                LIBSSH2_HOSTKEY_HASH_MD5 = 0,
                LIBSSH2_HOSTKEY_HASH_SHA1 = LIBSSH2_HOSTKEY_HASH_MD5 + 1,
                LIBSSH2_HOSTKEY_HASH_SHA256 = LIBSSH2_HOSTKEY_HASH_SHA1 + 1,
             } LIBSSH2_HOSTKEY_HASH_TYPE;
             */

            switch (type)
            {
                // MD5 fingerprints are 16 bytes.
                case NativeMethods.HostKeyHash.MD5:
                    ret = new byte[16];
                    break;
                // SHA1 fingerprints are 20 bytes.
                case NativeMethods.HostKeyHash.SHA1:
                    ret = new byte[20];
                    break;
                default:
                    throw new NotSupportedException();
            }

            // Copies exactly as many bytes as the chosen hash type produces.
            Marshal.Copy(fingerprint, ret, 0, ret.Length);
            return ret;
        }
        private async Task<string[]> GetUserAuthListAsync(string userName)
        {
            using (var marshaledUserName = new MarshaledString(userName))
            {
                // libssh2 returns a comma-separated list of the login methods the server accepts
                // for this user.
                var authService = await this.InvokeHandleAsync(() => NativeMethods.libssh2_userauth_list(this.session, marshaledUserName.Pointer, marshaledUserName.Length), this.disposer.Token).ConfigureAwait(false);
                if (authService != IntPtr.Zero)
                {
                    // For example, "publickey,password" becomes a two-element array.
                    return Marshal.PtrToStringAnsi(authService).Split(',');
                }
            }

            // An empty array is returned when no list pointer came back.
            return new string[0];
        }
    }
}
