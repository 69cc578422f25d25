/*
 * Event for code EXEFAL. It exposes the Execution_Id detail as an int, a key shared with the other
 * three execution events.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("EXEFAL", "Execution Failed")]
    public class ExecutionFailedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "EXEFAL";
        public static readonly string EventDescription = "Execution Failed";

        public int ExecutionId => (int)this.GetDetail("Execution_Id");
    }
}
