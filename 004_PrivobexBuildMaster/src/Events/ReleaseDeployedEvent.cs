/*
 * Event for code RELDEP. It exposes the Release_Number detail as a string, cast on each read.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("RELDEP", "Release Deployed")]
    public class ReleaseDeployedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "RELDEP";
        public static readonly string EventDescription = "Release Deployed";

        public string ReleaseNumber => (string)this.GetDetail("Release_Number");
    }
}
