/*
 * Event for code ENVDLS. It reads the server's name as a string from the Server_Name detail.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("ENVDLS", "Server Deleted")]
    public class ServerDeletedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "ENVDLS";
        public static readonly string EventDescription = "Server Deleted";

        public string ServerName => (string)this.GetDetail("Server_Name");
    }
}
