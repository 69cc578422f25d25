/*
 * Event for code ENVNEW. It reads the Environment_Id detail and unboxes it to int on access.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("ENVNEW", "Environment Created")]
    public class EnvironmentCreatedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "ENVNEW";
        public static readonly string EventDescription = "Environment Created";

        public int EnvironmentId => (int)this.GetDetail("Environment_Id");
    }
}
