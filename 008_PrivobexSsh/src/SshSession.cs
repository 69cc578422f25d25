namespace Privobex.Ssh
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using Privobex.Ssh.Libssh2;
    using Privobex.Ssh.SshNet;

    /// <summary>
    /// Provides methods for connecting to SSH sessions.
    /// </summary>
    public abstract class SshSession : IDisposable
    {
        /// <summary>
        /// Only this assembly can derive sessions; callers get one from ConnectAsync.
        /// </summary>
        internal SshSession() { }

        /// <summary>
        /// Gets or sets a value controlling which underlying SSH library is used.
        /// </summary>
        public static SshLibrary Library { get; set; }

        /// <summary>
        /// Connects to a remote SSH server asynchronously.
        /// </summary>
        /// <param name="host">Address information of the SSH server to connect to.</param>
        /// <param name="credentials">Credentials to authenticate with.</param>
        /// <returns>Task representing an active SSH session.</returns>
        public static Task<SshSession> ConnectAsync(SshHostAddress host, SshCredentials credentials)
        {
            return ConnectAsync(host, credentials, CancellationToken.None);
        }
        /// <summary>
        /// Connects to a remote SSH server asynchronously.
        /// </summary>
        /// <param name="host">Address information of the SSH server to connect to.</param>
        /// <param name="credentials">Credentials to authenticate with.</param>
        /// <param name="cancellationToken">Token used to cancel connecting to the remote host.</param>
        /// <returns>Task representing an active SSH session.</returns>
        public static Task<SshSession> ConnectAsync(SshHostAddress host, SshCredentials credentials, CancellationToken cancellationToken)
        {
            if (host == null)
                throw new ArgumentNullException(nameof(host));
            if (credentials == null)
                throw new ArgumentNullException(nameof(credentials));

            // Any value other than SshNet, including the default, selects the Libssh2
            // implementation.
            switch (Library)
            {
                case SshLibrary.SshNet:
                    return SshNetSession.ConnectAsync(host, credentials, cancellationToken);
                case SshLibrary.Libssh2:
                default:
                    return Libssh2Session.ConnectAsync(host, credentials, cancellationToken);
            }
        }
        /// <summary>
        /// Connects to a remote SSH server asynchronously.
        /// </summary>
        /// <param name="host">Address information of the SSH server to connect to.</param>
        /// <param name="credentials">Credentials to authenticate with.</param>
        /// <param name="timeout">Time to wait before timing out the connection attempt.</param>
        /// <returns>Task representing an active SSH session.</returns>
        public static async Task<SshSession> ConnectAsync(SshHostAddress host, SshCredentials credentials, TimeSpan timeout)
        {
            try
            {
                // The timer starts now and covers the whole connect, including authentication.
                using (var tokenSource = new CancellationTokenSource(timeout))
                    return await ConnectAsync(host, credentials, tokenSource.Token).ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
                // Any cancellation here, including one raised by the library, surfaces as
                // TimeoutException without the original exception.
                throw new TimeoutException();
            }
        }
        /// <summary>
        /// Connects to a remote SSH server asynchronously.
        /// </summary>
        /// <param name="host">Address information of the SSH server to connect to.</param>
        /// <param name="credentials">Credentials to authenticate with.</param>
        /// <param name="millisecondsTimeout">Milliseconds to wait before timing out the connection attempt.</param>
        /// <returns>Task representing an active SSH session.</returns>
        public static Task<SshSession> ConnectAsync(SshHostAddress host, SshCredentials credentials, int millisecondsTimeout)
        {
            // A negative value other than -1 makes CancellationTokenSource throw.
            return ConnectAsync(host, credentials, new TimeSpan(0, 0, 0, 0, millisecondsTimeout));
        }

        /// <summary>
        /// Gets the SFTP channel associated with this session.
        /// </summary>
        public abstract SftpChannel Sftp { get; }

        /// <summary>
        /// Disconnects from the SSH server and disposes resources used by this instance.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            // Derived types with finalizers are not run again after an explicit dispose.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Asynchronously executes a terminal command on the SSH server.
        /// </summary>
        /// <param name="command">Command to run.</param>
        /// <param name="environmentVariables">Environment variables passed to the server.</param>
        /// <param name="outputDataReceived">Delegate to invoke when output is received from the server.</param>
        /// <param name="errorDataReceived">Delegate to invoke when error data is received from the server.</param>
        /// <param name="cancellationToken">Token used to stop the command early.</param>
        /// <returns>Task containing the exit code from the server.</returns>
        public abstract Task<int> ExecuteCommandAsync(
            string command,
            IReadOnlyDictionary<string, string> environmentVariables,
            Action<string> outputDataReceived,
            Action<string> errorDataReceived,
            CancellationToken cancellationToken
        );

        /// <summary>
        /// Asynchronously executes a terminal command on the SSH server.
        /// </summary>
        /// <param name="command">Command to run.</param>
        /// <param name="outputDataReceived">Delegate to invoke when output is received from the server.</param>
        /// <param name="errorDataReceived">Delegate to invoke when error data is received from the server.</param>
        /// <param name="cancellationToken">Token used to stop the command early.</param>
        /// <returns>Task containing the exit code from the server.</returns>
        public Task<int> ExecuteCommandAsync(string command, Action<string> outputDataReceived, Action<string> errorDataReceived, CancellationToken cancellationToken)
        {
            return this.ExecuteCommandAsync(command, null, outputDataReceived, errorDataReceived, cancellationToken);
        }
        /// <summary>
        /// Asynchronously executes a terminal command on the SSH server.
        /// </summary>
        /// <param name="command">Command to run.</param>
        /// <param name="cancellationToken">Token used to stop the command early.</param>
        /// <returns>Task containing the result from the server.</returns>
        public Task<SshCommandResult> ExecuteCommandAsync(string command, CancellationToken cancellationToken)
        {
            return this.ExecuteCommandAsync(command, null, cancellationToken);
        }
        /// <summary>
        /// Asynchronously executes a terminal command on the SSH server.
        /// </summary>
        /// <param name="command">Command to run.</param>
        /// <param name="environmentVariables">Environment variables passed to the server.</param>
        /// <param name="cancellationToken">Token used to stop the command early.</param>
        /// <returns>Task containing the result from the server.</returns>
        public async Task<SshCommandResult> ExecuteCommandAsync(string command, IReadOnlyDictionary<string, string> environmentVariables, CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(command))
                throw new ArgumentNullException(nameof(command));

            var output = new List<string>();
            var error = new List<string>();

            // Lines are added from the callbacks, so the lists are complete only once the await
            // finishes.
            var exitCode = await this.ExecuteCommandAsync(command, environmentVariables, s => output.Add(s), s => error.Add(s), cancellationToken).ConfigureAwait(false);

            return new SshCommandResult(exitCode, output, error);
        }

        /// <summary>
        /// Called by <see cref="Dispose()"/> when resources are being released.
        /// </summary>
        /// <param name="disposing"> <see langword="true"/> to release both managed and unmanaged resources; <see langword="false"/> to release only unmanaged resources.</param>
        protected virtual void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// Splits a byte stream into lines on LF, carrying partial lines between writes so
        /// multi-byte characters and lines split across chunks decode whole.
        /// </summary>
        internal sealed class LineDecoder
        {
            private Encoding encoding;
            private Action<string> lineDecoded;
            /// <summary>
            /// Holds bytes after the last LF that have not yet formed a complete line.
            /// </summary>
            private List<byte> remainder = new List<byte>();

            public LineDecoder(Action<string> lineDecoded, Encoding encoding)
            {
                this.lineDecoded = lineDecoded;
                this.encoding = encoding;
            }

            public void Write(IntPtr buffer, int count)
            {
                // With no callback, data is dropped, including any bytes that would have started a
                // line.
                if (count <= 0 || this.lineDecoded == null)
                    return;

                var bytes = new byte[count];
                Marshal.Copy(buffer, bytes, 0, count);
                this.Write(bytes, 0, count);
            }
            public void Write(byte[] buffer, int offset, int count)
            {
                if (count == 0 || this.lineDecoded == null)
                    return;

                int start = offset;
                var lines = new List<ArraySegment<byte>>();

                for (int i = offset; i < offset + count; i++)
                {
                    // Splitting on the raw LF byte is valid for UTF-8 and ASCII, where 10 never
                    // appears inside a multi-byte character; a preceding CR stays in the line.
                    if (buffer[i] == 10)
                    {
                        lines.Add(new ArraySegment<byte>(buffer, start, i - start));
                        start = i + 1;
                    }
                }

                // were any lines newly terminated?
                if (lines.Count > 0)
                {
                    // Only the first new line can continue the remainder; later lines start fresh
                    // inside this buffer.
                    int first = 0;
                    if (this.remainder.Count > 0)
                    {
                        // finish reading the current line
                        this.remainder.AddRange(lines[0]);
                        this.lineDecoded(this.encoding.GetString(this.remainder.ToArray()));
                        this.remainder.Clear();
                        first = 1;
                    }

                    for (int i = first; i < lines.Count; i++)
                    {
                        var segment = lines[i];
                        this.lineDecoded(this.encoding.GetString(segment.Array, segment.Offset, segment.Count));
                    }
                }

                // what is left over in the buffer?
                for (int i = start; i < offset + count; i++)
                    this.remainder.Add(buffer[i]);
            }

            /// <summary>
            /// Emits a final line that had no trailing LF; call once after the stream ends or it is
            /// lost.
            /// </summary>
            public void Flush()
            {
                if (this.remainder.Count > 0 && this.lineDecoded != null)
                {
                    this.lineDecoded(this.encoding.GetString(this.remainder.ToArray()));
                    this.remainder.Clear();
                }
            }
        }
    }
}
