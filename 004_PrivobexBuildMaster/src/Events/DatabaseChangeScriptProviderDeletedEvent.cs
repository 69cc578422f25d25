/*
 * Event for code DBSDEL. It carries the provider's name from the Provider_Name string detail, as
 * the PVDDEL event also does.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("DBSDEL", "Database Change Script Provider Deleted")]
    public class DatabaseChangeScriptProviderDeletedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "DBSDEL";
        public static readonly string EventDescription = "Database Change Script Provider Deleted";

        public string ProviderName => (string)this.GetDetail("Provider_Name");
    }
}
