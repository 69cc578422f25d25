using System;

namespace Privobex.BuildMaster.Extensibility.Agents
{
    /// <summary>
    /// Base class of the agents that an extension supplies. An agent offers its services
    /// (<see cref="IFileOperationsExecuter"/>, <see cref="IRemoteMethodExecuter"/>, ...) by
    /// implementing their interfaces.
    /// </summary>
    public abstract class AgentBase : IDisposable
    {
        /// <summary>
        /// Returns the service, or null when this agent does not offer it.
        /// </summary>
        public virtual TService TryGetService<TService>() where TService : class
        {
            return this as TService;
        }
        /// <summary>
        /// Returns the service; throws <see cref="NotSupportedException"/> when this agent does not
        /// offer it.
        /// </summary>
        public TService GetService<TService>() where TService : class
        {
            var service = this.TryGetService<TService>();
            if (service == null)
                throw new NotSupportedException("The " + this.GetType().Name + " agent does not support " + typeof(TService).Name + ".");

            return service;
        }

        public virtual void Dispose()
        {
        }
    }
}
