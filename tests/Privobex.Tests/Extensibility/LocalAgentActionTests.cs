using System.Collections.Generic;
using System.Threading;
using Privobex.Agents;
using Privobex.BuildMaster.Extensibility.Actions;
using Privobex.BuildMaster.Extensibility.Agents;
using Privobex.Examples;
using Xunit;

namespace Privobex.Tests.Extensibility
{
    /// <summary>
    /// Runs actions as the server does, through the executer of examples/Actions, whose context hands
    /// in the local agent.
    /// </summary>
    public class LocalAgentActionTests
    {
        [Fact]
        public void RemoteCommandRunsThroughTheLocalAgentAndReturnsItsResult()
        {
            Assert.True(Run(new RemoteAction(), out var log));
            Assert.Contains("Information: Running sum on LocalAgent", log);
            Assert.Contains("Information: Result: sum(2, 3, 4) = 9", log);
        }

        [Fact]
        public void CommandLineGivesItsOutputAndExitCode()
        {
            var action = new CommandLineAction { Commands = new[] { ("sh", "-c \"echo out; echo err >&2; exit 3\"") } };

            Assert.False(Run(action, out var log));
            Assert.Contains("Information: out", log);
            Assert.Contains("Error: err", log);
            Assert.Contains("Information: sh exited with code 3", log);
            Assert.Equal("3", action.Context.Variables["LastExitCode"]);
        }

        [Fact]
        public void CommandThatCannotStartFailsTheAction()
        {
            Assert.False(Run(new CommandLineAction { Commands = new[] { ("no-such-command", "") } }, out var log));
            Assert.Contains(log, l => l.StartsWith("Error: ") && l.Contains("ApplicationName='no-such-command'"));
        }

        [Fact]
        public void TerminatedProcessStopsWaiting()
        {
            using (var agent = BuildMasterAgent.CreateLocalAgent())
            using (var process = agent.GetService<IRemoteProcessExecuter>().CreateProcess(new RemoteProcessStartInfo { FileName = "sleep", Arguments = "20" }))
            {
                process.Start();
                process.Terminate();

                // Throws when the process still runs after ten seconds.
                process.Wait(new CancellationTokenSource(10000).Token);
            }
        }

        private static bool Run(ActionBase action, out List<string> log)
        {
            var messages = new List<string>();
            action.LogReceived += (s, e) => messages.Add(e.LogLevel + ": " + e.Message);
            log = messages;
            using (var executer = new LocalActionExecuter(action))
                return executer.ExecuteAction(false, false);
        }
    }
}
