/*
 * How a scheduled process may share the agent: freely, per file path, or alone.
 */
namespace Privobex.BuildMaster.Extensibility.Agents
{
    public enum ProcessIsolationMode
    {
        None,
        PathExclusive,
        AgentExclusive
    }
}
