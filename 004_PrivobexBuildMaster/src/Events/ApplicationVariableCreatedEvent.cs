using Privobex.BuildMaster;
using Privobex.BuildMaster.Events;

namespace Privobex.BuildMaster.Events
{
    /// <summary>
    /// Raised for a new variable; its name is read from the event details.
    /// </summary>
    [EventPropertiesAttribute("APPNWV", "Application Variable Created")]
    public class ApplicationVariableCreatedEvent : BuildMasterEvent
    {
    /// <summary>
    /// The unique, 6-letter code that identifies the ApplicationVariableCreated event.
    /// </summary>
    public static readonly string EventCode = "APPNWV";
    /// <summary>
    /// The user-friendly name of the ApplicationVariableCreated event.
    /// </summary>
    public static readonly string EventDescription = "Application Variable Created";

        /// <summary>
        /// Throws if the key is absent or the stored value is not a string.
        /// </summary>
        public string VariableName => (string)GetDetail("Variable_Name");
    }
}
