/*
 * Event for code ENVMDS. ServerId unboxes Server_Id to int, as the server-created event does.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("ENVMDS", "Server Modified")]
    public class ServerModifiedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "ENVMDS";
        public static readonly string EventDescription = "Server Modified";

        public int ServerId => (int)this.GetDetail("Server_Id");
    }
}
