using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Privobex.Agents;
using Privobex.BuildMaster.Extensibility.Actions;
using Privobex.BuildMaster.Extensibility.Agents;
using Privobex.Diagnostics;
using Xunit;

namespace Privobex.Tests.Extensibility
{
    public class LocalAgentActionTests
    {
        [Fact]
        public void RemoteCommandRunsThroughTheLocalAgentAndReturnsItsResult()
        {
            var action = new SumAction();

            Assert.True(Run(action, out var log));
            Assert.Contains("Information: sum on LocalAgent = 9", log);
        }

        [Fact]
        public void CommandLineGivesItsOutputAndExitCode()
        {
            var action = new CommandLineAction { FileName = "sh", Arguments = "-c \"echo out; echo err >&2; exit 3\"" };

            Assert.False(Run(action, out var log));
            Assert.Contains("Information: out", log);
            Assert.Contains("Error: err", log);
            Assert.Equal("3", action.Context.Variables["LastExitCode"]);
        }

        [Fact]
        public void CommandThatCannotStartFailsTheAction()
        {
            Assert.False(Run(new CommandLineAction { FileName = "no-such-command" }, out var log));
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
            using (var executer = new Executer(action))
                return executer.ExecuteAction(false, false);
        }

        private sealed class SumAction : RemoteActionBase
        {
            protected override void Execute() => this.LogInformation(this.ExecuteRemoteCommand("sum", "2", "3", "4"));

            protected override string ProcessRemoteCommand(string name, string[] args) => name + " on " + this.Context.Agent.GetType().Name + " = " + args.Sum(int.Parse);
        }

        private sealed class CommandLineAction : AgentBasedActionBase
        {
            public string FileName { get; set; }
            public string Arguments { get; set; }

            protected override void Execute() => this.ExecuteCommandLine(this.FileName, this.Arguments);
        }

        private sealed class Executer : ActionExecuterBase
        {
            private readonly Context context = new Context();

            public Executer(ActionBase action)
                : base(action)
            {
            }

            protected override IActionExecutionContext GetExecutionContext() => this.context;

            protected override void Dispose(bool disposing) => this.context.Agent.Dispose();
        }

        private sealed class Context : IAgentBasedActionExecutionContext, IActionCancellationToken
        {
            public int ServerId => 1;
            public BuildMasterAgent Agent { get; } = BuildMasterAgent.CreateLocalAgent();
            public string TempDirectory => "/tmp";
            public string SourceDirectory => "/tmp";
            public string TargetDirectory => "/tmp";
            public string BaseWorkingDirectory => "/tmp";
            public string ApplicationDirectory => "/tmp";
            public int ExecutionId => 1;
            public int ExecutionPlanActionId => 1;
            public int ApplicationId => 1;
            public int? ApplicationGroupId => null;
            public int? DeployableId => null;
            public int EnvironmentId => 1;
            public string ReleaseNumber => "1.0";
            public string BuildNumber => "1";
            public long NumericReleaseNumber => 1;
            public int PromotionId => 1;
            public IDictionary<string, string> Variables { get; } = new Dictionary<string, string>();
            public IActionCancellationToken CancellationToken => this;
            public bool IsCancellationRequested => false;
            public WaitHandle WaitHandle { get; } = new ManualResetEvent(false);

            public void ThrowIfCancellationRequested()
            {
            }
        }
    }
}
