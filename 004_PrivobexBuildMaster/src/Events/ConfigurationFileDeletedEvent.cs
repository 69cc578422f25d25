/*
 * Event for code CFGDEL. It identifies the configuration file by its ConfigurationFile_Name string
 * detail instead of an id.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("CFGDEL", "Configuration File Deleted")]
    public class ConfigurationFileDeletedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "CFGDEL";
        public static readonly string EventDescription = "Configuration File Deleted";

        public string ConfigurationFileName => (string)this.GetDetail("ConfigurationFile_Name");
    }
}
