/*
 * Event for code SRVERR. It exposes the Server_Id detail as an int, unboxed on each access.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("SRVERR", "Server Error")]
    public class ServerErrorEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "SRVERR";
        public static readonly string EventDescription = "Server Error";

        public int ServerId => (int)this.GetDetail("Server_Id");
    }
}
