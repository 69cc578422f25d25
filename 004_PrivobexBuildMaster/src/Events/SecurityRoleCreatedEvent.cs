/*
 * Event for code SECNWR. It exposes the Role_Id detail, unboxed to int each time it is read.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("SECNWR", "Security Role Created")]
    public class SecurityRoleCreatedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "SECNWR";
        public static readonly string EventDescription = "Security Role Created";

        public int RoleId => (int)this.GetDetail("Role_Id");
    }
}
