using Privobex.BuildMaster;
using Privobex.BuildMaster.Events;

namespace Privobex.BuildMaster.Events
{
    /// <summary>
    /// Only the deployable's name is carried, read from the event details.
    /// </summary>
    [EventPropertiesAttribute("APPDLD", "Application Deployable Deleted")]
    public class ApplicationDeployableDeletedEvent : BuildMasterEvent
    {
    /// <summary>
    /// The unique, 6-letter code that identifies the ApplicationDeployableDeleted event.
    /// </summary>
    public static readonly string EventCode = "APPDLD";
    /// <summary>
    /// The user-friendly name of the ApplicationDeployableDeleted event.
    /// </summary>
    public static readonly string EventDescription = "Application Deployable Deleted";

        /// <summary>
        /// Throws if the key is absent or the stored value is not a string.
        /// </summary>
        public string DeployableName => (string)GetDetail("Deployable_Name");
    }
}
