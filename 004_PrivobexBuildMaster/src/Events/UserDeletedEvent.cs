/*
 * Event for code USRDLU. UserName reads the User_Name detail as a string on each access.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("USRDLU", "User Deleted")]
    public class UserDeletedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "USRDLU";
        public static readonly string EventDescription = "User Deleted";

        public string UserName => (string)this.GetDetail("User_Name");
    }
}
