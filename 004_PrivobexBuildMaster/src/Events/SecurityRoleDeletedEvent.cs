/*
 * Event for code SECDLR. The role is named through the Role_Name string detail rather than its id.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("SECDLR", "Security Role Deleted")]
    public class SecurityRoleDeletedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "SECDLR";
        public static readonly string EventDescription = "Security Role Deleted";

        public string RoleName => (string)this.GetDetail("Role_Name");
    }
}
