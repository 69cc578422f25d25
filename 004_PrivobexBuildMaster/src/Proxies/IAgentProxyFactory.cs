/*
 * Creates a proxy for an agent, identified by a Guid handle, and reports whether that handle
 * offers a given service type.
 */
using System;

#pragma warning disable 1591

namespace Privobex.BuildMaster.Proxies
{
    [Undisclosed]
    public interface IAgentProxyFactory : IProxyFactory
    {
        Guid CreateProxy(Privobex.BuildMaster.Extensibility.Agents.AgentBase agent);
        bool HasService(Guid handle, Type service);
    }
}
