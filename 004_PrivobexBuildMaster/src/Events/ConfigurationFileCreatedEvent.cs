/*
 * Event for code CFGNEW. Its one property unboxes the ConfigurationFile_Id detail to int on every
 * access.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("CFGNEW", "Configuration File Created")]
    public class ConfigurationFileCreatedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "CFGNEW";
        public static readonly string EventDescription = "Configuration File Created";

        public int ConfigurationFileId => (int)this.GetDetail("ConfigurationFile_Id");
    }
}
