/*
 * Event for code RELDEL. It reads both the application name and the release number as strings,
 * whereas the other release events read the number alone.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("RELDEL", "Release Deleted")]
    public class ReleaseDeletedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "RELDEL";
        public static readonly string EventDescription = "Release Deleted";

        public string ApplicationName => (string)this.GetDetail("Application_Name");
        public string ReleaseNumber => (string)this.GetDetail("Release_Number");
    }
}
