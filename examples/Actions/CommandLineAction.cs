using Privobex.BuildMaster.Extensibility.Actions;

namespace Privobex.Examples
{
    /// <summary>
    /// An extension's action that runs its commands on the agent and logs each exit code.
    /// </summary>
    public sealed class CommandLineAction : AgentBasedActionBase
    {
        public (string FileName, string Arguments)[] Commands { get; set; }

        protected override void Execute()
        {
            foreach (var command in this.Commands)
                this.LogInformation(command.FileName + " exited with code " + this.ExecuteCommandLine(command.FileName, command.Arguments));
        }
    }
}
