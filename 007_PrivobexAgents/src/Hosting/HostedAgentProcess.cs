using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Privobex.IO;

namespace Privobex.Agents.Hosting
{
    /// <summary>
    /// Worker side of the host link. It receives commands over shared memory, runs them, and keeps
    /// running until the parent process exits or the messenger returns no more messages.
    /// </summary>
    [Undisclosed]
    public sealed class HostedAgentProcess
    {
        private SharedMemoryMessenger messenger;
        private AgentCommandDispatcher commandDispatcher;
        private ManualResetEventSlim shutdownEvent = new ManualResetEventSlim();

        private HostedAgentProcess()
        {
        }

        public static string ExtensionsPath { get; private set; }
        public static string ExtensionsTempPath { get; private set; }
        public static string TempPath { get; private set; }

        public static int Run(string[] args, Action initializeExtensions) => new HostedAgentProcess().RunInternal(args, initializeExtensions);

        /// <summary>
        /// Returns -1 when the arguments cannot be parsed and 0 after a normal shutdown. These
        /// static paths are set before initializeExtensions runs, so extensions can read them.
        /// </summary>
        private int RunInternal(string[] args, Action initializeExtensions)
        {
            if (args == null)
                throw new ArgumentNullException(nameof(args));

            InputArgs parsedArgs;
            try
            {
                parsedArgs = ExtractArgs(args);
            }
            catch
            {
                // Any parse failure, including a non-numeric pid, ends up here.
                Console.WriteLine("This process cannot be started directly.");
                return -1;
            }

            ExtensionsPath = parsedArgs.ExtensionsPath;
            ExtensionsTempPath = parsedArgs.ExtensionsTempPath;
            TempPath = parsedArgs.TempPath;
            Directory.CreateDirectory(ExtensionsPath);
            Directory.CreateDirectory(ExtensionsTempPath);
            Directory.CreateDirectory(TempPath);

            initializeExtensions();

            // Throws if the parent pid is not running, before the messenger is connected.
            using (var parent = Process.GetProcessById(parsedArgs.ParentProcessId))
            {
                this.MonitorHostProcess(parent);

                // 1 << 20 = 1,048,576 bytes for the shared memory region.
                var m = SharedMemoryMessenger.Connect(parsedArgs.MessengerId, 1 << 20);
                try
                {
                    this.messenger = m;
                    this.commandDispatcher = new AgentCommandDispatcher(new[] { typeof(HostedAgentProcess).Assembly });

                    this.MessageLoop();
                    // MessageLoop is async void and returns at its first await, so this Wait is
                    // what keeps the process alive until Stop sets the event.
                    this.shutdownEvent.Wait();
                    return 0;
                }
                finally
                {
                    m.Dispose();
                    this.shutdownEvent.Dispose();
                }
            }
        }

        /// <summary>
        /// Sets the shutdown event, then kills the process if it is still alive after 5 seconds.
        /// The catch covers the event already being disposed when Stop runs a second time.
        /// </summary>
        internal async void Stop()
        {
            // The delay starts before the event lets Run return: Mono aborts (SIGABRT) when the
            // timer is first set up on a thread that its shutdown is already aborting.
            var timeout = Task.Delay(5000);
            try
            {
                this.shutdownEvent.Set();
            }
            catch
            {
            }

            await timeout.ConfigureAwait(false);

            Environment.FailFast("Process has not terminated cleanly in a timely fashion.");
        }

        private async void MonitorHostProcess(Process p)
        {
            // Yield so the caller continues at once and the wait for the parent runs apart from
            // startup.
            await Task.Yield();

            await p.DelayUntilExitAsync().ConfigureAwait(false);
            this.Stop();
        }
        private async void MessageLoop()
        {
            while (true)
            {
                var messageStream = await this.messenger.GetNextMessageAsync().ConfigureAwait(false);
                // A null message means the channel has ended and is treated as a shutdown.
                if (messageStream == null)
                {
                    this.Stop();
                    return;
                }

                var reader = new BinaryReader(messageStream);

                // Message header: a session id (int32), then a command type (int32). Type 255 is a
                // cancel, carrying one flag byte and then the 16-byte command id.
                int sessionId = reader.ReadInt32();
                int commandType = reader.ReadInt32();

                if (commandType == 255)
                {
                    reader.ReadByte(); // isResponse
                    var commandId = new Guid(reader.ReadBytes(16));

                    this.commandDispatcher.CancelCommand(commandId);
                }
                else
                {
                    var command = this.commandDispatcher.GetCommand(commandType);
                    // The command body starts at the current position, after the 8-byte header,
                    // and is read through an offset view.
                    command.DeserializeInternal(new OffsetStream(messageStream, messageStream.Position));

                    // Posted data frame: session id, 1, the 16-byte command id, then data. That is
                    // 24 bytes ahead of data, which matches the capacity. The send is not awaited.
                    command.PostDataInternal = data =>
                    {
                        var m = new MemoryStream(data.Length + 24);
                        var w = new BinaryWriter(m);
                        w.Write(sessionId);
                        w.Write(1);
                        w.Write(command.Id.Value.ToByteArray());
                        w.Write(data);
                        m.Position = 0;
                        this.messenger.SendMessageAsync(m);
                    };

                    // Not awaited, so a slow command does not hold up reading later messages.
                    this.ExecuteCommandAndReply(sessionId, command);
                }
            }
        }
        private async void ExecuteCommandAndReply(int sessionId, AgentCommand command)
        {
            await Task.Yield();
            var responseStream = await this.commandDispatcher.ExecuteCommandAsync(command).ConfigureAwait(false);
            if (responseStream != null)
            {
                // Response frame: session id, then 0 to mark a final reply, then the serialized
                // response. Capacity is the response length plus those 8 bytes.
                var m = new MemoryStream((int)responseStream.Length + 8);
                var w = new BinaryWriter(m);
                w.Write(sessionId);
                w.Write(0);
                responseStream.CopyTo(m);
                m.Position = 0;
                await this.messenger.SendMessageAsync(m).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Takes only "--key=value" arguments with case-insensitive keys. The first value wins when
        /// a key repeats. Splitting at the first '=' lets a value contain '='.
        /// </summary>
        private static InputArgs ExtractArgs(string[] args)
        {
            var keyValues = (from a in args
                             where a.StartsWith("--")
                             let p = a.Substring(2).Split(new[] { '=' }, 2)
                             where p.Length == 2
                             select p).ToLookup(p => p[0], p => p[1], StringComparer.OrdinalIgnoreCase);

            string messengerId = keyValues["messenger"].FirstOrDefault();
            string parentProcessId = keyValues["pid"].FirstOrDefault();
            string extensionsPath = keyValues["extensionsPath"].FirstOrDefault();
            string extensionsTempPath = keyValues["extensionsTempPath"].FirstOrDefault();
            string tempPath = keyValues["tempPath"].FirstOrDefault();

            if (string.IsNullOrWhiteSpace(messengerId) || string.IsNullOrWhiteSpace(parentProcessId) || string.IsNullOrWhiteSpace(extensionsPath) || string.IsNullOrWhiteSpace(extensionsTempPath))
                throw new ArgumentException();

            // tempPath is optional and defaults to a "Temp" folder beside the folder that holds
            // extensionsTempPath.
            if (string.IsNullOrWhiteSpace(tempPath))
                tempPath = Path.Combine(Path.GetDirectoryName(extensionsTempPath), "Temp");

            return new InputArgs
            {
                MessengerId = messengerId,
                ParentProcessId = int.Parse(parentProcessId),
                ExtensionsPath = extensionsPath,
                ExtensionsTempPath = extensionsTempPath,
                TempPath = tempPath
            };
        }

        private struct InputArgs
        {
            public string MessengerId;
            public int ParentProcessId;
            public string ExtensionsPath;
            public string ExtensionsTempPath;
            public string TempPath;
        }
    }
}
