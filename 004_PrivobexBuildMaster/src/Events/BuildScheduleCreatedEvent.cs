/*
 * Event for code BSHNEW. Its single property unboxes the Schedule_Id detail to int on each read.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("BSHNEW", "Build Schedule Created")]
    public class BuildScheduleCreatedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "BSHNEW";
        public static readonly string EventDescription = "Build Schedule Created";

        public int ScheduleId => (int)this.GetDetail("Schedule_Id");
    }
}
