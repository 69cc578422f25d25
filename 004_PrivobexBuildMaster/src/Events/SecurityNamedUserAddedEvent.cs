/*
 * Event for code SECNWU. It exposes the User_Name detail as a string, the same key the user events
 * read.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("SECNWU", "Security Named User Added")]
    public class SecurityNamedUserAddedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "SECNWU";
        public static readonly string EventDescription = "Security Named User Added";

        public string UserName => (string)this.GetDetail("User_Name");
    }
}
