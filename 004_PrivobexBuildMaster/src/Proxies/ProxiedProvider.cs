/*
 * Stands for a provider behind a handle and hands out a DynamicProxy for a requested service type
 * only when the provider's type can be assigned to it.
 */
using System;

namespace Privobex.BuildMaster.Proxies
{
    [Undisclosed]
    public sealed class ProxiedProvider : ProxiedObjectBase<IProviderProxyFactory>
    {
        private Type providerType;

        internal ProxiedProvider(Guid handle, IProviderProxyFactory factory, Type providerType)
            : base(handle, factory)
        {
            this.providerType = providerType;
        }

        public override object TryGetService<TService>()
        {
            // Returns null rather than a proxy when providerType neither is, derives from nor
            // implements TService.
            if (!typeof(TService).IsAssignableFrom(this.providerType))
                return null;

            return new DynamicProxy(this.Handle, typeof(TService), this.Factory);
        }
    }
}
