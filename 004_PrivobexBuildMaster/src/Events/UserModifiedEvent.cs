/*
 * Event for code USRMDU. Its UserName property casts the User_Name detail to string on each read.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("USRMDU", "User Modified")]
    public class UserModifiedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "USRMDU";
        public static readonly string EventDescription = "User Modified";

        public string UserName => (string)this.GetDetail("User_Name");
    }
}
