/*
 * A change control whose whole state is one persisted status, which GetStatus returns; its
 * transforms build fresh controls instead of changing this one.
 */
namespace Privobex.BuildMaster.Extensibility.ChangeControls
{
    public sealed class SimpleChangeControl : ChangeControlBase
    {
        /// <summary>
        /// A public parameterless constructor is needed by SimpleChangeControlTransform, which
        /// builds its result with an object initializer.
        /// </summary>
        public SimpleChangeControl()
        {
        }

        [Persistent]
        public ChangeControlStatuses Status
        {
            get;
            set;
        }
        public override ChangeControlTransformBase[] GetCurrentTransforms()
        {
            // Only an in-progress control offers transforms, to Completed or NotCompleted; every other
            // status returns an empty array.
            if (this.Status == ChangeControlStatuses.InProgress)
                return new SimpleChangeControlTransform[] { new SimpleChangeControlTransform(ChangeControlStatuses.Completed), new SimpleChangeControlTransform(ChangeControlStatuses.NotCompleted) };
            else
                return new ChangeControlTransformBase[0];
        }
        public override ChangeControlStatuses GetStatus()
        {
            return this.Status;
        }
    }
}
