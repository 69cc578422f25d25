using Privobex.Serialization;

namespace Privobex.Extensibility.Agents
{
    /// <summary>
    /// Base of the agent that a server row configures; persisted as its configuration.
    /// </summary>
    [SlimSerializable]
    public abstract class Agent
    {
    }
}
