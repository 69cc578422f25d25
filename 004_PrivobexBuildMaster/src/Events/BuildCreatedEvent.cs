using Privobex.BuildMaster;
using Privobex.BuildMaster.Events;

namespace Privobex.BuildMaster.Events
{
    /// <summary>
    /// Build and release numbers are strings, read from the event details.
    /// </summary>
    [EventPropertiesAttribute("BLDNEW", "Build Created")]
    public class BuildCreatedEvent : BuildMasterEvent
    {
    /// <summary>
    /// The unique, 6-letter code that identifies the BuildCreated event.
    /// </summary>
    public static readonly string EventCode = "BLDNEW";
    /// <summary>
    /// The user-friendly name of the BuildCreated event.
    /// </summary>
    public static readonly string EventDescription = "Build Created";

        /// <summary>
        /// Throws if the key is absent or the stored value is not a string.
        /// </summary>
        public string BuildNumber => (string)GetDetail("Build_Number");
        public string ReleaseNumber => (string)GetDetail("Release_Number");
    }
}
