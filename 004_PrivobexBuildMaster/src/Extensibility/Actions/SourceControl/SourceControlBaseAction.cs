using System;
using System.Diagnostics.CodeAnalysis;
using Privobex.BuildMaster.Extensibility.Providers.SourceControl;

namespace Privobex.BuildMaster.Extensibility.Actions.SourceControl
{
    [SuppressMessage("Microsoft.Design", "CA1012:AbstractTypesShouldNotHaveConstructors")]
    public abstract class SourceControlBaseAction : ProviderBasedAction<SourceControlProviderBase>
    {
        protected SourceControlBaseAction()
		{
        }

        /// <summary>
        /// Kept for older callers; it just initializes a provider as the action does before it
        /// executes, and adds no null check or validation.
        /// </summary>
        [Obsolete("Use Provider")]
        protected SourceControlProviderBase CreateProvider()
        {
            return this.InitializeProvider();
        }
    }
}
