using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace Privobex.Agents
{
    /// <summary>
    /// Sends agent commands over one TCP connection to an agent and matches the replies to them
    /// by command id. Each message is an int32 length and its bytes. To the agent: the command
    /// type (int32), then the command. From the agent: 0 (int32) and a dispatcher response, or 1,
    /// the 16-byte command id and data that the running command posted.
    /// </summary>
    [Undisclosed]
    public abstract class PrivobexAgentClientBase : IDisposable
    {
        private readonly ConcurrentDictionary<Guid, PendingCommand> pendingCommands = new ConcurrentDictionary<Guid, PendingCommand>();
        private readonly ConcurrentQueue<byte[]> highPriorityMessages = new ConcurrentQueue<byte[]>();
        private readonly ConcurrentQueue<byte[]> normalPriorityMessages = new ConcurrentQueue<byte[]>();
        private readonly SemaphoreSlim writeLock = new SemaphoreSlim(1, 1);
        private readonly object connectLock = new object();
        private TcpClient tcpClient;
        private Task<Stream> connectTask;

        protected PrivobexAgentClientBase(AgentType agentType, AgentEndpoint endpoint)
        {
            if (endpoint == null)
                throw new ArgumentNullException(nameof(endpoint));

            this.AgentType = agentType;
            this.Endpoint = endpoint;
        }

        public AgentType AgentType { get; }
        public AgentEndpoint Endpoint { get; }

        public async Task ExecuteCommandAsync(AgentCommand command, AgentCommandPriority priority = AgentCommandPriority.Normal)
        {
            await this.SendCommandAsync(command, priority, true).ConfigureAwait(false);
        }
        public async Task<TResponse> ExecuteCommandAsync<TResponse>(AgentCommand<TResponse> command, AgentCommandPriority priority = AgentCommandPriority.Normal)
        {
            var response = await this.SendCommandAsync(command, priority, true).ConfigureAwait(false);
            return command.DeserializeResponse(response);
        }
        /// <summary>
        /// Sends the command without waiting for its reply.
        /// </summary>
        public Task PostCommandAsync(AgentCommand command, AgentCommandPriority priority = AgentCommandPriority.Normal) => this.SendCommandAsync(command, priority, false);

        public void Dispose()
        {
            this.tcpClient?.Close();
        }

        private Task<Stream> SendCommandAsync(AgentCommand command, AgentCommandPriority priority, bool awaitResponse)
        {
            if (command == null)
                throw new ArgumentNullException(nameof(command));

            command.Id = Guid.NewGuid();

            var message = new MemoryStream();
            var writer = new BinaryWriter(message);
            writer.Write(0);
            writer.Write(((AgentCommandAttribute)Attribute.GetCustomAttribute(command.GetType(), typeof(AgentCommandAttribute))).CommandType);
            command.SerializeInternal(message);
            message.Position = 0;
            writer.Write((int)message.Length - 4);

            var pending = new PendingCommand(command);
            if (awaitResponse)
                this.pendingCommands[command.Id.Value] = pending;

            return this.SendAndWaitAsync(message.ToArray(), priority, awaitResponse ? pending : null);
        }
        private async Task<Stream> SendAndWaitAsync(byte[] message, AgentCommandPriority priority, PendingCommand pending)
        {
            (priority == AgentCommandPriority.High ? this.highPriorityMessages : this.normalPriorityMessages).Enqueue(message);
            var stream = await this.ConnectAsync().ConfigureAwait(false);

            await this.writeLock.WaitAsync().ConfigureAwait(false);
            try
            {
                byte[] next;
                while (this.highPriorityMessages.TryDequeue(out next) || this.normalPriorityMessages.TryDequeue(out next))
                    await stream.WriteAsync(next, 0, next.Length).ConfigureAwait(false);
            }
            finally
            {
                this.writeLock.Release();
            }

            return pending == null ? null : await pending.Completion.Task.ConfigureAwait(false);
        }
        private Task<Stream> ConnectAsync()
        {
            lock (this.connectLock)
            {
                if (this.connectTask == null)
                {
                    this.tcpClient = new TcpClient();
                    this.connectTask = this.ConnectInternalAsync();
                }

                return this.connectTask;
            }
        }
        private async Task<Stream> ConnectInternalAsync()
        {
            await this.tcpClient.ConnectAsync(this.Endpoint.HostName, this.Endpoint.Port).ConfigureAwait(false);
            var stream = this.tcpClient.GetStream();
            this.ReadLoop(stream);
            return stream;
        }
        private async void ReadLoop(Stream stream)
        {
            try
            {
                while (true)
                {
                    var header = await ReadExactlyAsync(stream, 4).ConfigureAwait(false);
                    var message = new MemoryStream(await ReadExactlyAsync(stream, BitConverter.ToInt32(header, 0)).ConfigureAwait(false));
                    var reader = new BinaryReader(message);
                    int kind = reader.ReadInt32();
                    var commandId = new Guid(reader.ReadBytes(16));

                    PendingCommand pending;
                    if (kind == 1)
                    {
                        if (this.pendingCommands.TryGetValue(commandId, out pending))
                            pending.Command.OnDataReceived(new MemoryStream(reader.ReadBytes((int)(message.Length - message.Position))));
                    }
                    else if (this.pendingCommands.TryRemove(commandId, out pending))
                    {
                        int status = message.ReadByte();
                        if (status == 0)
                            pending.Completion.TrySetResult(message);
                        else
                            pending.Completion.TrySetException(new InvalidOperationException(reader.ReadString()));
                    }
                }
            }
            catch (Exception ex)
            {
                foreach (var id in this.pendingCommands.Keys)
                {
                    PendingCommand pending;
                    if (this.pendingCommands.TryRemove(id, out pending))
                        pending.Completion.TrySetException(new IOException("The connection to the agent was closed.", ex));
                }
            }
        }
        private static async Task<byte[]> ReadExactlyAsync(Stream stream, int count)
        {
            var buffer = new byte[count];
            int total = 0;
            while (total < count)
            {
                int read = await stream.ReadAsync(buffer, total, count - total).ConfigureAwait(false);
                if (read == 0)
                    throw new EndOfStreamException();
                total += read;
            }

            return buffer;
        }

        private sealed class PendingCommand
        {
            public PendingCommand(AgentCommand command)
            {
                this.Command = command;
            }

            public AgentCommand Command { get; }
            public TaskCompletionSource<Stream> Completion { get; } = new TaskCompletionSource<Stream>(TaskCreationOptions.RunContinuationsAsynchronously);
        }
    }
}
