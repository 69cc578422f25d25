namespace Privobex.BuildMaster.Proxies
{
    using System;
    using Privobex.BuildMaster.Extensibility.Agents;
    using Privobex.Proxies;

    /// <summary>
    /// A base class for classes that can be remotely proxied via remoting.
    /// </summary>
    /// <typeparam name="T">The type that extends this class.</typeparam>
    public abstract class AgentProxyableObject<T> : MarshalByRefObject where T : AgentProxyableObject<T>
    {
        /// <summary>
        /// Set on the object returned by CreateRemoteProxy, so a proxy cannot be proxied again.
        /// </summary>
        internal bool isRemoteProxy = false;

        /// <summary>
        /// Initializes a new instance of the AgentProxyableObject class.
        /// </summary>
        protected AgentProxyableObject()
        {
        }

        [Obsolete("Use AgentBase::ProxyObject Instead")]
        public T CreateRemoteProxy(int agentId)
        {
            if (this.isRemoteProxy)
                throw new ProxyException("Object is already a remote proxy");


            // The as-cast yields null both for an agent that cannot persist objects and,
            // presumably, for an invalid id; both end in the exception below.
            IPersistedObjectExecuter agent = Util.Agents.CreateAgentFromId(agentId) as IPersistedObjectExecuter;
            if (agent == null)
                throw new InvalidOperationException("AgentId is invalid or did not return an IPersistedObjectExecuter");

            // The cast to T is valid because of the constraint that T derives from this class.
            T remoteProxy = AgentProxy<T>.CreateAgentProxy((T)this, agent);
            remoteProxy.isRemoteProxy = true;
            return remoteProxy;
        }
    }
}
