/*
 * Lists the states an agent can be in: running an action, updating, or idle.
 */
namespace Privobex.BuildMaster.Agents
{
    public enum AgentStatuses
    {
        ExecutingAction,
        Updating,
        Idle
    }
}
