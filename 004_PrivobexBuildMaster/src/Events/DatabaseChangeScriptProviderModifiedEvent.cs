/*
 * Event for code DBSMOD. It exposes Provider_Id as an int, read under the same key as the DBSNEW
 * create event.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("DBSMOD", "Database Change Script Provider Modified")]
    public class DatabaseChangeScriptProviderModifiedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "DBSMOD";
        public static readonly string EventDescription = "Database Change Script Provider Modified";

        public int ProviderId => (int)this.GetDetail("Provider_Id");
    }
}
