namespace Privobex.Ssh.Libssh2
{
    using System.Net.Sockets;
    using System.Threading;

    /// <summary>
    /// Synchronous members, for Dispose and the lazily created SFTP channel.
    /// </summary>
    internal sealed partial class Libssh2Session
    {
        /// <summary>
        /// Sends the disconnect message and shuts the socket down. Dispose calls this after
        /// cancelling the disposer, so no token is taken.
        /// </summary>
        private void Disconnect(string reason)
        {
            using (var reason2 = new MarshaledString(reason))
            using (var empty = new MarshaledString(""))
            {
                this.Invoke(() => NativeMethods.libssh2_session_disconnect_ex(this.session, NativeMethods.DisconnectReason.ByApplication, reason2.Pointer, empty.Pointer), CancellationToken.None);
                this.socket.Shutdown(SocketShutdown.Both);
            }
        }

        private Libssh2SftpChannel CreateSftpChannel()
        {
            var sftp = this.InvokeHandle(this.InitSftp, this.disposer.Token);
            return new Libssh2SftpChannel(sftp, this);
        }
    }
}
