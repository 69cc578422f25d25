namespace Privobex.BuildMaster.Extensibility.ChangeControls
{
    using System;
    using Privobex.Data;

    /// <summary>
    /// This transformation object, given to a SimpleChangeControl object, can transition it from its current status to a new one.
    /// </summary>
    public sealed class SimpleChangeControlTransform : ChangeControlTransformBase
    {
        private ChangeControlStatuses newStatus;

        /// <summary>
        /// Initializes a new instance of the SimpleChangeControlTransform class.
        /// </summary>
        /// <param name="newStatus">The status to which the change control should progress.</param>
        public SimpleChangeControlTransform(ChangeControlStatuses newStatus)
        {
            this.newStatus = newStatus;
        }

        /// <summary>
        /// Returns a new ChangeControlBase object using the status supplied in the constructor.
        /// </summary>
        /// <param name="_changeControl">The old ChangeControlBase object.</param>
        /// <returns>A new ChangeControlBase object.</returns>
        public override ChangeControlBase TransformChangeControl(ChangeControlBase _changeControl)
        {
            // The cast throws InvalidCastException for any other change control type.
            SimpleChangeControl sourceChangeControl = (SimpleChangeControl)_changeControl;

            // Completed and NotCompleted are final, so applying a transform to them throws.
            if (sourceChangeControl.Status == ChangeControlStatuses.Completed || sourceChangeControl.Status == ChangeControlStatuses.NotCompleted)
                throw new InvalidOperationException("ChangeControl has been finalized.");

            // Returns a new object; the source change control is never modified.
            return new SimpleChangeControl { Status = this.newStatus };
        }

        /// <summary>
        /// Gets the name of the transform, which is the name of the new status.
        /// </summary>
        public override string Name 
        { 
            get { return this.newStatus.ToString(); } 
        }
    }
}
