// Stand-in for Gibraltar Loupe's agent: the arguments of Log.Initializing.
using System;

namespace Gibraltar.Agent
{
    public sealed class LogInitializingEventArgs : EventArgs
    {
        public LogInitializingEventArgs(AgentConfiguration configuration)
        {
            this.Configuration = configuration;
        }

        public AgentConfiguration Configuration { get; }
    }
}
