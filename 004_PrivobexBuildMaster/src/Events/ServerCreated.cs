/*
 * Event for code ENVNWS. Its ServerId property unboxes the Server_Id detail to int on each read.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("ENVNWS", "Server Created")]
    public class ServerCreatedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "ENVNWS";
        public static readonly string EventDescription = "Server Created";

        public int ServerId => (int)this.GetDetail("Server_Id");
    }
}
