/*
 * Event for code USRNWG. It identifies the group by its Group_Name string detail, cast on each
 * read.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("USRNWG", "User Group Created")]
    public class UserGroupCreatedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "USRNWG";
        public static readonly string EventDescription = "User Group Created";

        public string GroupName => (string)this.GetDetail("Group_Name");
    }
}
