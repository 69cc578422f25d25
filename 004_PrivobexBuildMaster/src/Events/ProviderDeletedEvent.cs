/*
 * Event for code PVDDEL. It reads the provider's name as a string from the Provider_Name detail.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("PVDDEL", "Provider Deleted")]
    public class ProviderDeletedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "PVDDEL";
        public static readonly string EventDescription = "Provider Deleted";

        public string ProviderName => (string)this.GetDetail("Provider_Name");
    }
}
