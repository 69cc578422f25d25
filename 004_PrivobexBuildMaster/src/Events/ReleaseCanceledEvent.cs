/*
 * Event for code RELCNL. The release is identified by its Release_Number detail, cast to string.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("RELCNL", "Release Canceled")]
    public class ReleaseCanceledEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "RELCNL";
        public static readonly string EventDescription = "Release Canceled";

        public string ReleaseNumber => (string)this.GetDetail("Release_Number");
    }
}
