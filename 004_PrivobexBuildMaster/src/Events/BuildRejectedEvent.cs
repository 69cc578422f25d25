/*
 * Event for code BLDRJC. Only the build number and release number are read from its details, both
 * as strings.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("BLDRJC", "Build Rejected")]
    public class BuildRejectedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "BLDRJC";
        public static readonly string EventDescription = "Build Rejected";

        public string BuildNumber => (string)this.GetDetail("Build_Number");
        public string ReleaseNumber => (string)this.GetDetail("Release_Number");
    }
}
