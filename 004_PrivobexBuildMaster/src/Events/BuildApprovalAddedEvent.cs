using Privobex.BuildMaster;
using Privobex.BuildMaster.Events;

namespace Privobex.BuildMaster.Events
{
    /// <summary>
    /// Raised for an added approval; its id is read from the event details.
    /// </summary>
    [EventPropertiesAttribute("BLDAPR", "Build Approval Added")]
    public class BuildApprovalAddedEvent : BuildMasterEvent
    {
    /// <summary>
    /// The unique, 6-letter code that identifies the BuildApprovalAdded event.
    /// </summary>
    public static readonly string EventCode = "BLDAPR";
    /// <summary>
    /// The user-friendly name of the BuildApprovalAdded event.
    /// </summary>
    public static readonly string EventDescription = "Build Approval Added";

        /// <summary>
        /// Unboxing needs the stored value to be an int exactly, or an InvalidCastException
        /// follows.
        /// </summary>
        public int ApprovalId => (int)GetDetail("Approval_Id");
    }
}
