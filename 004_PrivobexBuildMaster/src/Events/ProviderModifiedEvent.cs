/*
 * Event for code PVDMOD. It exposes the Provider_Id detail as an int, the same key that PVDNEW
 * reads.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("PVDMOD", "Provider Modified")]
    public class ProviderModifiedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "PVDMOD";
        public static readonly string EventDescription = "Provider Modified";

        public int ProviderId => (int)this.GetDetail("Provider_Id");
    }
}
