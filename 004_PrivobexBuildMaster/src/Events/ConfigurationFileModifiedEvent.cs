/*
 * Event for code CFGMOD. It exposes the ConfigurationFile_Id detail as an int, unboxed on each
 * read.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("CFGMOD", "Configuration File Modified")]
    public class ConfigurationFileModifiedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "CFGMOD";
        public static readonly string EventDescription = "Configuration File Modified";

        public int ConfigurationFileId => (int)this.GetDetail("ConfigurationFile_Id");
    }
}
