// Stand-in for Gibraltar Loupe's agent: the configuration handed to Log.Initializing.
namespace Gibraltar.Agent
{
    public sealed class AgentConfiguration
    {
        public SessionFileConfiguration SessionFile { get; } = new SessionFileConfiguration();
    }
}
