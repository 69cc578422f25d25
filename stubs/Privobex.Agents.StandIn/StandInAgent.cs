// Stands in for the agent service, which runs on the machines that the server commands and is not
// rebuilt here. Like the service, it listens for agent clients (on 127.0.0.1) and is the parent of
// the hosted agent process: it starts Privobex.Agents.Host.exe with --messenger=, --pid=,
// --extensionsPath= and --extensionsTempPath=, and relays each client's commands to it over the
// SharedMemoryMessenger, where the project's own AgentCommandDispatcher runs them.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace Privobex.Agents.StandIn
{
    public sealed class StandInAgent : IDisposable
    {
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly ConcurrentDictionary<int, NetworkStream> sessions = new ConcurrentDictionary<int, NetworkStream>();
        private readonly SharedMemoryMessenger messenger;
        private int lastSessionId;

        /// <summary>
        /// Starts the hosted agent process with its folders under rootPath, and starts listening.
        /// </summary>
        public StandInAgent(string rootPath)
        {
            var messengerId = Guid.NewGuid().ToString("N");
            this.messenger = SharedMemoryMessenger.Create(messengerId, 1 << 20);

            var hostPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Privobex.Agents.Host.exe");
            var args = $"--messenger={messengerId} --pid={Process.GetCurrentProcess().Id} \"--extensionsPath={Path.Combine(rootPath, "Extensions")}\" \"--extensionsTempPath={Path.Combine(rootPath, "ExtensionsTemp")}\"";
            bool mono = Type.GetType("Mono.Runtime") != null;
            this.HostProcess = Process.Start(new ProcessStartInfo(mono ? "mono" : hostPath, mono ? $"\"{hostPath}\" {args}" : args) { UseShellExecute = false });

            this.listener.Start();
            this.Endpoint = new AgentEndpoint("127.0.0.1", ((IPEndPoint)this.listener.LocalEndpoint).Port);
            this.AcceptClients();
            this.RelayReplies();
        }

        public AgentEndpoint Endpoint { get; }
        public Process HostProcess { get; }

        /// <summary>
        /// Closes the messenger, which ends the hosted agent process, and stops listening.
        /// </summary>
        public void Dispose()
        {
            this.listener.Stop();
            this.messenger.Dispose();
            this.HostProcess.WaitForExit(10000);
            foreach (var session in this.sessions.Values)
                session.Dispose();
        }

        private async void AcceptClients()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = await this.listener.AcceptTcpClientAsync().ConfigureAwait(false);
                }
                catch
                {
                    return;
                }

                this.RelayCommands(client);
            }
        }
        /// <summary>
        /// Each client message goes to the hosted process behind the session id of its connection.
        /// </summary>
        private async void RelayCommands(TcpClient client)
        {
            int sessionId = Interlocked.Increment(ref this.lastSessionId);
            var stream = client.GetStream();
            this.sessions[sessionId] = stream;
            try
            {
                var header = new byte[4];
                while (await ReadAsync(stream, header).ConfigureAwait(false))
                {
                    var message = new byte[BitConverter.ToInt32(header, 0) + 4];
                    BitConverter.GetBytes(sessionId).CopyTo(message, 0);
                    if (!await ReadAsync(stream, new ArraySegment<byte>(message, 4, message.Length - 4)).ConfigureAwait(false))
                        break;

                    await this.messenger.SendMessageAsync(new MemoryStream(message, false)).ConfigureAwait(false);
                }
            }
            catch
            {
            }
            finally
            {
                NetworkStream removed;
                this.sessions.TryRemove(sessionId, out removed);
                client.Close();
            }
        }
        /// <summary>
        /// Each message of the hosted process goes, without its session id, to that session.
        /// </summary>
        private async void RelayReplies()
        {
            Stream message;
            while ((message = await this.messenger.GetNextMessageAsync().ConfigureAwait(false)) != null)
            {
                var reader = new BinaryReader(message);
                int sessionId = reader.ReadInt32();
                int length = (int)(message.Length - 4);
                NetworkStream stream;
                if (this.sessions.TryGetValue(sessionId, out stream))
                {
                    var reply = new byte[length + 4];
                    BitConverter.GetBytes(length).CopyTo(reply, 0);
                    message.Read(reply, 4, length);
                    try
                    {
                        stream.Write(reply, 0, reply.Length);
                    }
                    catch (IOException)
                    {
                    }
                }
            }
        }

        private static Task<bool> ReadAsync(Stream stream, byte[] buffer) => ReadAsync(stream, new ArraySegment<byte>(buffer));
        private static async Task<bool> ReadAsync(Stream stream, ArraySegment<byte> buffer)
        {
            int total = 0;
            while (total < buffer.Count)
            {
                int read = await stream.ReadAsync(buffer.Array, buffer.Offset + total, buffer.Count - total).ConfigureAwait(false);
                if (read == 0)
                    return false;
                total += read;
            }

            return true;
        }
    }
}
