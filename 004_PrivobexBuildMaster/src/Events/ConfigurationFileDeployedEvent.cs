/*
 * Event for code CFGDPL. It exposes the ConfigurationFileDeployment_Id detail as an int, not the
 * file's own id.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("CFGDPL", "Configuration File Deployed")]
    public class ConfigurationFileDeployedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "CFGDPL";
        public static readonly string EventDescription = "Configuration File Deployed";

        public int ConfigurationFileDeploymentId => (int)this.GetDetail("ConfigurationFileDeployment_Id");
    }
}
