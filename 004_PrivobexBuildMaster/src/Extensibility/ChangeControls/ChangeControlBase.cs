using System.Linq;

namespace Privobex.BuildMaster.Extensibility.ChangeControls
{
    /// <summary>
    /// Base class for change controls, which expose their status and the transforms available from it.
    /// </summary>
    public abstract class ChangeControlBase : IExtensible
    {
        /// <summary>
        /// Returns the transforms that can currently be applied to this change control.
        /// </summary>
        public abstract ChangeControlTransformBase[] GetCurrentTransforms();

        /// <summary>
        /// Returns the current status of this change control.
        /// </summary>
        public abstract ChangeControlStatuses GetStatus();
    }
}
