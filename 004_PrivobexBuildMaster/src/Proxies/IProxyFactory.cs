/*
 * Calls a method on the proxy behind a Guid handle, and releases that handle.
 */
using System;
using System.Reflection;

#pragma warning disable 1591

namespace Privobex.BuildMaster.Proxies
{
    [Undisclosed]
    public interface IProxyFactory
    {
        object Invoke(Guid handle, MethodBase method, object[] args);
        void ReleaseProxy(Guid handle);
    }
}
