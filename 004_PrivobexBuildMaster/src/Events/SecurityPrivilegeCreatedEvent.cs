/*
 * Event for code SECNWP. Its PrivilegeId property unboxes the Privilege_Id detail to int on each
 * read.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("SECNWP", "Security Privilege Created")]
    public class SecurityPrivilegeCreatedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "SECNWP";
        public static readonly string EventDescription = "Security Privilege Created";

        public int PrivilegeId => (int)this.GetDetail("Privilege_Id");
    }
}
