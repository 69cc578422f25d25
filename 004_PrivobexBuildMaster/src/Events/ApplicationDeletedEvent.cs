using Privobex.BuildMaster;
using Privobex.BuildMaster.Events;

namespace Privobex.BuildMaster.Events
{
    /// <summary>
    /// The name comes from details because the application no longer exists to look up.
    /// </summary>
    [EventPropertiesAttribute("APPDEL", "Application Deleted")]
    public class ApplicationDeletedEvent : BuildMasterEvent
    {
    /// <summary>
    /// The unique, 6-letter code that identifies the ApplicationDeleted event.
    /// </summary>
    public static readonly string EventCode = "APPDEL";
    /// <summary>
    /// The user-friendly name of the ApplicationDeleted event.
    /// </summary>
    public static readonly string EventDescription = "Application Deleted";

        public ApplicationDeletedEvent() { }

        /// <summary>
        /// Throws if the key is absent or the stored value is not a string.
        /// </summary>
        public string ApplicationName => (string)GetDetail("Application_Name");
    }
}
