/*
 * Event for code USRNWU. It casts the User_Name detail to string on each read of UserName.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("USRNWU", "User Created")]
    public class UserCreatedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "USRNWU";
        public static readonly string EventDescription = "User Created";

        public string UserName => (string)this.GetDetail("User_Name");
    }
}
