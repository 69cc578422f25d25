/*
 * Event for code SECDLU. It identifies the named user by the User_Name string detail, cast on each
 * read.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("SECDLU", "Security Named User Deleted")]
    public class SecurityNamedUserDeletedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "SECDLU";
        public static readonly string EventDescription = "Security Named User Deleted";

        public string UserName => (string)this.GetDetail("User_Name");
    }
}
