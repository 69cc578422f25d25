namespace Privobex.Agents
{
    /// <summary>
    /// Host name and TCP port that an agent listens on.
    /// </summary>
    [Undisclosed]
    public sealed class AgentEndpoint
    {
        public AgentEndpoint(string hostName, int port)
        {
            this.HostName = hostName;
            this.Port = port;
        }

        public string HostName { get; }
        public int Port { get; }
    }
}
