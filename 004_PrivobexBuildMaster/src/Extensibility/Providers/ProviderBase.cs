using System;
using Privobex.BuildMaster.Extensibility.Actions;
using Privobex.BuildMaster.Extensibility.Agents;
using Privobex.Diagnostics;

namespace Privobex.BuildMaster.Extensibility.Providers
{
    /// <summary>
    /// Base class of the providers (source control, issue tracking, database, directory) that an
    /// extension supplies; a provider is persisted as its configuration and works through the agent
    /// that its action sets.
    /// </summary>
    public abstract class ProviderBase : IDisposable
    {
        private bool ownsAgent;

        protected ProviderBase()
        {
        }

        public event EventHandler<LogReceivedEventArgs> LogReceived;

        /// <summary>
        /// Gets the agent that the provider works on.
        /// </summary>
        protected BuildMasterAgent Agent { get; private set; }

        /// <summary>
        /// Sets the agent that the provider works on; an owned agent is disposed with the provider.
        /// </summary>
        public void SetAgent(BuildMasterAgent agent, bool ownsAgent)
        {
            this.Agent = agent;
            this.ownsAgent = ownsAgent;
        }

        /// <summary>
        /// Returns whether the provider can be used where it runs.
        /// </summary>
        public abstract bool IsAvailable();
        /// <summary>
        /// Throws when the provider cannot reach what it is configured for.
        /// </summary>
        public abstract void ValidateConnection();

        public virtual void Dispose()
        {
            if (this.ownsAgent && this.Agent != null)
                this.Agent.Dispose();

            this.Agent = null;
        }

        /// <summary>
        /// Passes a message to the action that uses the provider, through <see cref="LogReceived"/>.
        /// </summary>
        protected void Log(MessageLevel logLevel, string message)
        {
            this.LogReceived?.Invoke(this, new LogReceivedEventArgs(message, logLevel));
        }
    }
}
