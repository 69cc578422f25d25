using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace Privobex.Agents
{
    /// <summary>
    /// Creates commands from their type ids and runs them. A response is the 16-byte command id,
    /// a status byte (0 = done, 1 = failed or canceled), then the serialized response or, on
    /// failure, the error message.
    /// </summary>
    [Undisclosed]
    public sealed class AgentCommandDispatcher
    {
        private readonly Dictionary<int, Type> commandTypes = new Dictionary<int, Type>();
        private readonly ConcurrentDictionary<Guid, CancellationTokenSource> runningCommands = new ConcurrentDictionary<Guid, CancellationTokenSource>();

        public AgentCommandDispatcher(IEnumerable<Assembly> assemblies)
        {
            if (assemblies == null)
                throw new ArgumentNullException(nameof(assemblies));

            foreach (var assembly in assemblies)
            {
                foreach (var type in assembly.GetTypes())
                {
                    var attribute = type.GetCustomAttribute<AgentCommandAttribute>();
                    if (attribute != null && !type.IsAbstract && typeof(AgentCommand).IsAssignableFrom(type))
                        this.commandTypes.Add(attribute.CommandType, type);
                }
            }
        }

        public AgentCommand GetCommand(int commandType)
        {
            Type type;
            if (!this.commandTypes.TryGetValue(commandType, out type))
                throw new ArgumentException("Unknown agent command type: " + commandType);

            return (AgentCommand)Activator.CreateInstance(type, true);
        }

        public void CancelCommand(Guid commandId)
        {
            CancellationTokenSource source;
            if (this.runningCommands.TryGetValue(commandId, out source))
            {
                try
                {
                    source.Cancel();
                }
                catch (ObjectDisposedException)
                {
                }
            }
        }

        public async Task<Stream> ExecuteCommandAsync(AgentCommand command)
        {
            if (command == null)
                throw new ArgumentNullException(nameof(command));

            var commandId = command.Id.Value;
            var response = new MemoryStream();
            response.Write(commandId.ToByteArray(), 0, 16);

            using (var source = new CancellationTokenSource())
            {
                this.runningCommands[commandId] = source;
                command.CancellationToken = source.Token;
                command.Dispatcher = this;
                try
                {
                    await command.ExecuteAsync().ConfigureAwait(false);
                    response.WriteByte(0);
                    command.SerializeResponseInternal(response);
                }
                catch (Exception ex)
                {
                    response.SetLength(16);
                    response.Position = 16;
                    response.WriteByte(1);
                    new BinaryWriter(response).Write((ex as TargetInvocationException)?.InnerException?.Message ?? ex.Message);
                }
                finally
                {
                    CancellationTokenSource removed;
                    this.runningCommands.TryRemove(commandId, out removed);
                }
            }

            response.Position = 0;
            return response;
        }
    }
}
