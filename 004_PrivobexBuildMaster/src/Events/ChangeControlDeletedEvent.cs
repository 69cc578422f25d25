/*
 * Event for code CCTDEL. It adds no typed properties beyond what BuildMasterEvent provides.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("CCTDEL", "Change Control Deleted")]
    public class ChangeControlDeletedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "CCTDEL";
        public static readonly string EventDescription = "Change Control Deleted";
    }
}
