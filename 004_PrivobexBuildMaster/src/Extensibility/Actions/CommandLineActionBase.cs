/*
 * Retired base that adds nothing to RemoteActionBase; because the Obsolete attribute is flagged as
 * an error, any reference to it fails compilation.
 */
using System;

namespace Privobex.BuildMaster.Extensibility.Actions
{
    /// <summary>
    /// Obsolete - use RemoteActionBase or AgentBasedActionBase instead.
    /// </summary>
    [Obsolete("This class is obsolete. Use AgentBasedActionBase or RemoteActionBase instead.", true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public abstract class CommandLineActionBase : RemoteActionBase
    {
        /// <summary>
        /// Protected, so only subclasses can construct it.
        /// </summary>
        protected CommandLineActionBase()
        {
        }
    }
}
