/*
 * Event for code CCTMOD. It exposes the ChangeControl_Id detail as an int, the same key the create
 * event reads.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("CCTMOD", "Change Control Modified")]
    public class ChangeControlModifiedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "CCTMOD";
        public static readonly string EventDescription = "Change Control Modified";

        public int ChangeControlId => (int)this.GetDetail("ChangeControl_Id");
    }
}
