using System.Collections.Generic;
using System.IO;
using System.Threading;
using Privobex.BuildMaster.Extensibility.Actions;
using Privobex.BuildMaster.Extensibility.Agents;

namespace Privobex.Examples
{
    /// <summary>
    /// The server's part: runs an action with a context whose agent is the local agent.
    /// </summary>
    public sealed class LocalActionExecuter : ActionExecuterBase
    {
        private readonly Context context = new Context();

        public LocalActionExecuter(ActionBase action)
            : base(action)
        {
        }

        protected override IActionExecutionContext GetExecutionContext() => this.context;

        protected override void Dispose(bool disposing)
        {
            this.context.Agent.Dispose();
        }

        private sealed class Context : IAgentBasedActionExecutionContext, IActionCancellationToken
        {
            public int ServerId => 1;
            public BuildMasterAgent Agent { get; } = BuildMasterAgent.CreateLocalAgent();
            public string TempDirectory => Path.GetTempPath();
            public string SourceDirectory => Directory.GetCurrentDirectory();
            public string TargetDirectory => Directory.GetCurrentDirectory();
            public string BaseWorkingDirectory => Directory.GetCurrentDirectory();
            public string ApplicationDirectory => Directory.GetCurrentDirectory();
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
