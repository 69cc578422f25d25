namespace Privobex.Agents
{
    [Undisclosed]
    public enum AgentCommandPriority
    {
        Normal,
        High
    }
}
