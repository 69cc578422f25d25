using Privobex.BuildMaster;
using Privobex.BuildMaster.Events;

namespace Privobex.BuildMaster.Events
{
    /// <summary>
    /// Raised for a new deployable; its id is read from the event details.
    /// </summary>
    [EventPropertiesAttribute("APPNWD", "Application Deployable Created")]
    public class ApplicationDeployableCreatedEvent : BuildMasterEvent
    {
    /// <summary>
    /// The unique, 6-letter code that identifies the ApplicationDeployableCreated event.
    /// </summary>
    public static readonly string EventCode = "APPNWD";
    /// <summary>
    /// The user-friendly name of the ApplicationDeployableCreated event.
    /// </summary>
    public static readonly string EventDescription = "Application Deployable Created";

        /// <summary>
        /// Unboxing needs the stored value to be an int exactly, or an InvalidCastException
        /// follows.
        /// </summary>
        public int DeployableId => (int)GetDetail("Deployable_Id");
    }
}
