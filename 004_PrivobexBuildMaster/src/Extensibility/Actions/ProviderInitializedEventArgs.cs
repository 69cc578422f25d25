using System;
using Privobex.BuildMaster.Extensibility.Providers;

namespace Privobex.BuildMaster.Extensibility.Actions
{
    /// <summary>
    /// Provides data for the <see cref="ProviderBasedAction.ProviderInitialized"/> event.
    /// </summary>
    public sealed class ProviderInitializedEventArgs : EventArgs
    {
        /// <summary>
        /// Only this assembly creates these args; handlers may replace Provider, and
        /// InitializeProvider uses the replacement only if it is still a TProvider.
        /// </summary>
        internal ProviderInitializedEventArgs(ProviderBase provider)
        {
            this.Provider = provider;
        }

        /// <summary>
        /// Gets or sets the provider being used.
        /// </summary>
        public ProviderBase Provider { get; set; }
    }
}
