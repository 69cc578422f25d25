/*
 * Event for code DBSNEW. It reads Provider_Id as an int; the PVDNEW provider event reads the same
 * detail key.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("DBSNEW", "Database Change Script Provider Created")]
    public class DatabaseChangeScriptProviderCreatedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "DBSNEW";
        public static readonly string EventDescription = "Database Change Script Provider Created";

        public int ProviderId => (int)this.GetDetail("Provider_Id");
    }
}
