/*
 * Event for code CFGNWI. It pairs an int ConfigurationFile_Id with a string Instance_Name, both
 * read through GetDetail and cast on access.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("CFGNWI", "Configuration File Instance Created")]
    public class ConfigurationFileInstanceCreatedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "CFGNWI";
        public static readonly string EventDescription = "Configuration File Instance Created";

        public int ConfigurationFileId => (int)this.GetDetail("ConfigurationFile_Id");
        public string InstanceName => (string)this.GetDetail("Instance_Name");
    }
}
