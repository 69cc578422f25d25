/*
 * Event for code BSHMOD. It reads the Schedule_Id detail as an int, exactly as the create event
 * does.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("BSHMOD", "Build Schedule Modified")]
    public class BuildScheduleModifiedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "BSHMOD";
        public static readonly string EventDescription = "Build Schedule Modified";

        public int ScheduleId => (int)this.GetDetail("Schedule_Id");
    }
}
