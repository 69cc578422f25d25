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
        /// Kept for older callers; it just returns GetProvider() and adds no null check or
        /// validation.
        /// </summary>
        [Obsolete("Use GetProvider()")]
        protected SourceControlProviderBase CreateProvider()
        {
            return this.GetProvider();
        }
    }
}
