/*
 * Event for code USRDLG. It exposes Group_Name as a string, like the group-created event.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("USRDLG", "User Group Deleted")]
    public class UserGroupDeletedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "USRDLG";
        public static readonly string EventDescription = "User Group Deleted";

        public string GroupName => (string)this.GetDetail("Group_Name");
    }
}
