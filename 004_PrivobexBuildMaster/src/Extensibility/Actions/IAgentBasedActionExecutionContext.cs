/*
 * Extends the action execution context with the server, agent and working directories used by
 * actions that run on one agent.
 */
using Privobex.BuildMaster.Extensibility.Agents;

namespace Privobex.BuildMaster.Extensibility.Actions
{
    public interface IAgentBasedActionExecutionContext : IActionExecutionContext
    {
        int ServerId { get; }
        BuildMasterAgent Agent { get; }
        string TempDirectory { get; }
        string SourceDirectory { get; }
        string TargetDirectory { get; }
        string BaseWorkingDirectory { get; }
        string ApplicationDirectory { get; }
    }
}
