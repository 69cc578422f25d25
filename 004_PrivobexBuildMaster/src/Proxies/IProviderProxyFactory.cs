/*
 * Creates a proxy, identified by a Guid handle, for a provider paired with an agent; the handle is
 * then used with IProxyFactory's Invoke and ReleaseProxy.
 */
using System;

#pragma warning disable 1591

namespace Privobex.BuildMaster.Proxies
{
    [Undisclosed]
    public interface IProviderProxyFactory : IProxyFactory
    {
        Guid CreateProxy(BuildMaster.Extensibility.Providers.ProviderBase provider, BuildMaster.Extensibility.Agents.AgentBase agent);
    }
}
