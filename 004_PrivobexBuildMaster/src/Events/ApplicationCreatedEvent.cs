using Privobex.BuildMaster;
using Privobex.BuildMaster.Events;

namespace Privobex.BuildMaster.Events
{
    /// <summary>
    /// Carries no details of its own beyond the application id on the base.
    /// </summary>
    [EventPropertiesAttribute("APPNEW", "Application Created")]
    public class ApplicationCreatedEvent : BuildMasterEvent
    {
    /// <summary>
    /// The unique, 6-letter code that identifies the ApplicationCreated event.
    /// </summary>
    public static readonly string EventCode = "APPNEW";
    /// <summary>
    /// The user-friendly name of the ApplicationCreated event.
    /// </summary>
    public static readonly string EventDescription = "Application Created";
    }
}
