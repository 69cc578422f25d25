using Privobex.BuildMaster;
using Privobex.BuildMaster.Events;

namespace Privobex.BuildMaster.Events
{
    /// <summary>
    /// Raised for a removed variable; its name is read from the event details.
    /// </summary>
    [EventPropertiesAttribute("APPDLV", "Application Variable Deleted")]
    public class ApplicationVariableDeletedEvent : BuildMasterEvent
    {
    /// <summary>
    /// The unique, 6-letter code that identifies the ApplicationVariableDeleted event.
    /// </summary>
    public static readonly string EventCode = "APPDLV";
    /// <summary>
    /// The user-friendly name of the ApplicationVariableDeleted event.
    /// </summary>
    public static readonly string EventDescription = "Application Variable Deleted";

        /// <summary>
        /// Throws if the key is absent or the stored value is not a string.
        /// </summary>
        public string VariableName => (string)GetDetail("Variable_Name");
    }
}
