/*
 * Event for code CFGNWV. It reads two int details: the configuration file id and Version_Number.
 * Each unbox throws if the stored value is not a boxed int.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("CFGNWV", "Configuration File Version Created")]
    public class ConfigurationFileVersionCreatedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "CFGNWV";
        public static readonly string EventDescription = "Configuration File Version Created";

        public int ConfigurationFileId => (int)this.GetDetail("ConfigurationFile_Id");
        public int VersionNumber => (int)this.GetDetail("Version_Number");
    }
}
