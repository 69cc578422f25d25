/*
 * Event for code RELMOD. ReleaseNumber casts the Release_Number detail to string on every read.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("RELMOD", "Release Modified")]
    public class ReleaseModifiedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "RELMOD";
        public static readonly string EventDescription = "Release Modified";

        public string ReleaseNumber => (string)this.GetDetail("Release_Number");
    }
}
