/*
 * Event for code EXTCFG. It identifies the extension only by the string Extension_Name detail,
 * with no numeric id.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("EXTCFG", "Extension Configured")]
    public class ExtensionConfiguredEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "EXTCFG";
        public static readonly string EventDescription = "Extension Configured";

        public string ExtensionName => (string)this.GetDetail("Extension_Name");
    }
}
