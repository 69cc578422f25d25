/*
 * Extends the action context with source and target server IDs and a source agent.
 */
using Privobex.BuildMaster.Extensibility.Agents;

namespace Privobex.BuildMaster.Extensibility.Actions
{
    [Undisclosed]
    public interface IDualAgentBasedActionExecutionContext : IActionExecutionContext
    {
        int SourceServerId { get; }
        int TargetServerId { get; }

        BuildMasterAgent SourceAgent { get; }
    }
}
