/*
 * Event for code SYSCFG. It exposes the Key_Name detail as a string, cast each time it is read.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("SYSCFG", "System Configuration Changed")]
    public class SystemConfigurationChangedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "SYSCFG";
        public static readonly string EventDescription = "System Configuration Changed";

        public string KeyName => (string)this.GetDetail("Key_Name");
    }
}
