using System.Linq;
using Privobex.BuildMaster.Extensibility.Actions;

namespace Privobex.Examples
{
    /// <summary>
    /// An extension's action whose command crosses to the agent, runs there and returns its result.
    /// </summary>
    public sealed class RemoteAction : RemoteActionBase
    {
        protected override void Execute()
        {
            this.LogInformation("Result: " + this.ExecuteRemoteCommand("sum", "2", "3", "4"));
        }

        protected override string ProcessRemoteCommand(string name, string[] args)
        {
            this.LogInformation("Running " + name + " on " + this.Context.Agent.GetType().Name);
            return name + "(" + string.Join(", ", args) + ") = " + args.Sum(int.Parse);
        }
    }
}
