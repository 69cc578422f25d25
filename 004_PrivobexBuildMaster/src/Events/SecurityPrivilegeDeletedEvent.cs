/*
 * Event for code SECDLP. It reads the privilege's int id, Privilege_Id, rather than a name.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("SECDLP", "Security Privilege Deleted")]
    public class SecurityPrivilegeDeletedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "SECDLP";
        public static readonly string EventDescription = "Security Privilege Deleted";

        public int PrivilegeId => (int)this.GetDetail("Privilege_Id");
    }
}
