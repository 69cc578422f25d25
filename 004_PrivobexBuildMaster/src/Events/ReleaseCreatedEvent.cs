/*
 * Event for code RELNEW. Its one property casts the Release_Number detail to string on each read.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("RELNEW", "Release Created")]
    public class ReleaseCreatedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "RELNEW";
        public static readonly string EventDescription = "Release Created";

        public string ReleaseNumber => (string)this.GetDetail("Release_Number");
    }
}
