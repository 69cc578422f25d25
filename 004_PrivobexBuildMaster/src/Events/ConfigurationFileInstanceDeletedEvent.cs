/*
 * Event for code CFGDLI. It carries the same two details as the instance-created event: the int
 * file id and the string instance name.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("CFGDLI", "Configuration File Instance Deleted")]
    public class ConfigurationFileInstanceDeletedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "CFGDLI";
        public static readonly string EventDescription = "Configuration File Instance Deleted";

        public int ConfigurationFileId => (int)this.GetDetail("ConfigurationFile_Id");
        public string InstanceName => (string)this.GetDetail("Instance_Name");
    }
}
