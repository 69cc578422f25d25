/*
 * Event for code SECMDR. It reads Role_Id as an int, the same key as the role-created event.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("SECMDR", "Security Role Modified")]
    public class SecurityRoleModifiedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "SECMDR";
        public static readonly string EventDescription = "Security Role Modified";

        public int RoleId => (int)this.GetDetail("Role_Id");
    }
}
