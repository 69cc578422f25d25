using System;

namespace Privobex.Proxies
{
    /// <summary>
    /// Used by the object proxy to determine if a given method should be executed by the proxy.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class ShouldProxyExecuteAttribute : Attribute
    {
        /// <summary>
        /// A bare attribute forces proxy execution; pass false to force local execution.
        /// </summary>
        public ShouldProxyExecuteAttribute()
        {
            this.ForceProxyExecution = true;
        }

        public ShouldProxyExecuteAttribute(bool forceProxyExecution)
        {
            this.ForceProxyExecution = forceProxyExecution;
        }

        /// <summary>
        /// The proxy checks this on the method first, then on the property for accessors.
        /// </summary>
        public bool ForceProxyExecution { get; private set; }
    }
}
