namespace Privobex.Agents
{
    [Undisclosed]
    public enum AgentType
    {
        Windows,
        Linux
    }
}
