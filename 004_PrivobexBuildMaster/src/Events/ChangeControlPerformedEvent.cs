/*
 * Event for code CCTPRF. It reads two int details under separate keys: the change control id and
 * the performance id.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("CCTPRF", "Change Control Performed")]
    public class ChangeControlPerformedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "CCTPRF";
        public static readonly string EventDescription = "Change Control Performed";

        public int ChangeControlId => (int)this.GetDetail("ChangeControl_Id");
        public int ChangeControlPerformanceId => (int)this.GetDetail("ChangeControlPerformance_Id");
    }
}
