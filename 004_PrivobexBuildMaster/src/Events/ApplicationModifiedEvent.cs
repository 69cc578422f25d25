using Privobex.BuildMaster;
using Privobex.BuildMaster.Events;

namespace Privobex.BuildMaster.Events
{
    /// <summary>
    /// Carries no details of its own beyond the application id on the base.
    /// </summary>
    [EventPropertiesAttribute("APPMOD", "Application Modified")]
    public class ApplicationModifiedEvent : BuildMasterEvent
    {
    /// <summary>
    /// The unique, 6-letter code that identifies the ApplicationModified event.
    /// </summary>
    public static readonly string EventCode = "APPMOD";
    /// <summary>
    /// The user-friendly name of the ApplicationModified event.
    /// </summary>
    public static readonly string EventDescription = "Application Modified";
    }
}
