using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Renci.SshNet;

namespace Privobex.Ssh.SshNet
{
    /// <summary>
    /// SSH session over SSH.NET. SFTP runs on a second connection, made with the same
    /// connection information when first used.
    /// </summary>
    internal sealed class SshNetSession : SshSession
    {
        private readonly ConnectionInfo connectionInfo;
        private readonly byte[] hostKeyHash;
        private readonly SshClient client;
        private readonly Lazy<SshNetSftpChannel> sftpChannel;
        private bool disposed;

        private SshNetSession(ConnectionInfo connectionInfo, byte[] hostKeyHash, SshClient client)
        {
            this.connectionInfo = connectionInfo;
            this.hostKeyHash = hostKeyHash;
            this.client = client;
            this.sftpChannel = new Lazy<SshNetSftpChannel>(this.CreateSftpChannel);
        }

        public override SftpChannel Sftp => this.sftpChannel.Value;

        public static async Task<SshSession> ConnectAsync(SshHostAddress host, SshCredentials credentials, CancellationToken cancellationToken)
        {
            var connectionInfo = new ConnectionInfo(host.HostName, host.Port, credentials.UserName, credentials.GetAuthenticationMethod());
            var client = new SshClient(connectionInfo);
            CheckHostKey(client, host.HostKeyHash);
            try
            {
                await Task.Run(() => client.Connect(), cancellationToken).ConfigureAwait(false);
                cancellationToken.ThrowIfCancellationRequested();
                return new SshNetSession(connectionInfo, host.HostKeyHash, client);
            }
            catch (Renci.SshNet.Common.SshException ex)
            {
                client.Dispose();
                throw new SshException(ex.Message, ex);
            }
            catch
            {
                client.Dispose();
                throw;
            }
        }

        /// <summary>
        /// SSH.NET hands over a command's output when it ends, so the lines are passed on then.
        /// </summary>
        public override async Task<int> ExecuteCommandAsync(string command, IReadOnlyDictionary<string, string> environmentVariables, Action<string> outputDataReceived, Action<string> errorDataReceived, CancellationToken cancellationToken)
        {
            if (environmentVariables != null && environmentVariables.Count > 0)
                throw new NotSupportedException("SSH.NET does not pass environment variables to a command.");

            using (var sshCommand = this.client.CreateCommand(command))
            using (cancellationToken.Register(() => sshCommand.CancelAsync()))
            {
                await Task.Factory.FromAsync(sshCommand.BeginExecute(), sshCommand.EndExecute).ConfigureAwait(false);
                cancellationToken.ThrowIfCancellationRequested();

                WriteLines(sshCommand.Result, outputDataReceived);
                WriteLines(sshCommand.Error, errorDataReceived);
                return sshCommand.ExitStatus;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !this.disposed)
            {
                if (this.sftpChannel.IsValueCreated)
                    this.sftpChannel.Value.Close();

                this.client.Dispose();
                this.disposed = true;
            }
        }

        /// <summary>
        /// Trusts the server only if its host key has the given MD5 (16 bytes) or SHA1 (20 bytes)
        /// hash; with no hash, every host key is trusted.
        /// </summary>
        private static void CheckHostKey(BaseClient client, byte[] hostKeyHash)
        {
            if (hostKeyHash != null)
                client.HostKeyReceived += (s, e) => e.CanTrust = (hostKeyHash.Length == 16 ? e.FingerPrint : SHA1.Create().ComputeHash(e.HostKey)).SequenceEqual(hostKeyHash);
        }

        private static void WriteLines(string text, Action<string> lineDecoded)
        {
            var decoder = new LineDecoder(lineDecoded, Encoding.UTF8);
            var bytes = Encoding.UTF8.GetBytes(text);
            decoder.Write(bytes, 0, bytes.Length);
            decoder.Flush();
        }

        private SshNetSftpChannel CreateSftpChannel()
        {
            var sftpClient = new SftpClient(this.connectionInfo);
            CheckHostKey(sftpClient, this.hostKeyHash);
            sftpClient.Connect();
            return new SshNetSftpChannel(sftpClient);
        }
    }
}
