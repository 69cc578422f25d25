/*
 * Event for code BSHDEL. It reads the schedule by its Schedule_Name string detail rather than by
 * an id.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("BSHDEL", "Build Schedule Deleted")]
    public class BuildScheduleDeletedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "BSHDEL";
        public static readonly string EventDescription = "Build Schedule Deleted";

        public string ScheduleName => (string)this.GetDetail("Schedule_Name");
    }
}
