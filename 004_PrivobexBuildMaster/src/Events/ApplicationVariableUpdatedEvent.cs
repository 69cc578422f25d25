using Privobex.BuildMaster;
using Privobex.BuildMaster.Events;

namespace Privobex.BuildMaster.Events
{
    /// <summary>
    /// Raised for a changed variable; its name is read from the event details.
    /// </summary>
    [EventPropertiesAttribute("APPMDV", "Application Variable Updated")]
    public class ApplicationVariableUpdatedEvent : BuildMasterEvent
    {
    /// <summary>
    /// The unique, 6-letter code that identifies the ApplicationVariableUpdated event.
    /// </summary>
    public static readonly string EventCode = "APPMDV";
    /// <summary>
    /// The user-friendly name of the ApplicationVariableUpdated event.
    /// </summary>
    public static readonly string EventDescription = "Application Variable Updated";

        /// <summary>
        /// Throws if the key is absent or the stored value is not a string.
        /// </summary>
        public string VariableName => (string)GetDetail("Variable_Name");
    }
}
