using System.Linq;

namespace Privobex.BuildMaster.Extensibility.ChangeControls
{
    /// <summary>
    /// This class represents a possible transform of a change control.  For example, when in the Open state, we could
    /// generate an ApproveTransform (which when Performed would upcast the provided change control to an IApprovedChangeControl
    /// and perform the transform).
    /// 
    /// On the object side, this is a lightweight class (not derived from BaseExtension) that represents the *information*
    /// about a transform.  It can be inspected (via reflection) to gather information about it (e.g. it's Title is "Approve"
    /// and it has no other user interface elements).
    /// 
    /// If a TransformationSelector is bound to the object, we can then perform a GetCurrentTransforms on the change control,
    /// loop through the results, and cache references to their Id (e.g. cache a reference to the first "Approve" transform).
    /// 
    /// Then, if the user chooses to Approve the change control, we can call PerformTransform to that selected transform,
    /// passing it our context (e.g. what node or script we're executing in, what whether or not we're previewing the transformed control),
    /// and it will return us the TransformedChangeControl.
    /// </summary>
    public abstract class ChangeControlTransformBase : IExtensible
    {
        /// <summary>
        /// This method takes the provided change control to its new state, suitable for use in a deployment.  If the transformation
        /// has any user-input controls (such as a LogMessage for user credentials), then they must be availbe as public properties
        /// (or fields) on this object.
        /// </summary>
        /// <param name="changeControl">The initial ChangeControl object.</param>
        /// <returns>A new ChangeControl object with the updated state.</returns>
        public abstract ChangeControlBase TransformChangeControl(ChangeControlBase changeControl);
        /// <summary>
        /// For SimpleChangeControlTransform this returns the name of the target status.
        /// </summary>
        public abstract string Name { get; }
    }
}
