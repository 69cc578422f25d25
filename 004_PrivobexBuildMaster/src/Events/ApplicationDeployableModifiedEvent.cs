using Privobex.BuildMaster;
using Privobex.BuildMaster.Events;

namespace Privobex.BuildMaster.Events
{
    /// <summary>
    /// Raised for a changed deployable; its id is read from the event details.
    /// </summary>
    [EventPropertiesAttribute("APPMDD", "Application Deployable Modified")]
    public class ApplicationDeployableModifiedEvent : BuildMasterEvent
    {
    /// <summary>
    /// The unique, 6-letter code that identifies the ApplicationDeployableModified event.
    /// </summary>
    public static readonly string EventCode = "APPMDD";
    /// <summary>
    /// The user-friendly name of the ApplicationDeployableModified event.
    /// </summary>
    public static readonly string EventDescription = "Application Deployable Modified";

        /// <summary>
        /// Unboxing needs the stored value to be an int exactly, or an InvalidCastException
        /// follows.
        /// </summary>
        public int DeployableId => (int)GetDetail("Deployable_Id");
    }
}
