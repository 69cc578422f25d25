/*
 * Event for code PVDNEW. Its ProviderId property unboxes the Provider_Id detail to int on each
 * read.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("PVDNEW", "Provider Created")]
    public class ProviderCreatedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "PVDNEW";
        public static readonly string EventDescription = "Provider Created";

        public int ProviderId => (int)this.GetDetail("Provider_Id");
    }
}
