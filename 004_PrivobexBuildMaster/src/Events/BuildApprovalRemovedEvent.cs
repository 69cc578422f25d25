using Privobex.BuildMaster;
using Privobex.BuildMaster.Events;

namespace Privobex.BuildMaster.Events
{
    /// <summary>
    /// Carries descriptive text rather than ids, all read from the event details.
    /// </summary>
    [EventPropertiesAttribute("BLDUNA", "Build Approval Removed")]
    public class BuildApprovalRemovedEvent : BuildMasterEvent
    {
    /// <summary>
    /// The unique, 6-letter code that identifies the BuildApprovalRemoved event.
    /// </summary>
    public static readonly string EventCode = "BLDUNA";
    /// <summary>
    /// The user-friendly name of the BuildApprovalRemoved event.
    /// </summary>
    public static readonly string EventDescription = "Build Approval Removed";

        /// <summary>
        /// Each property throws if its key is absent or the stored value is not a string.
        /// </summary>
        public string ApprovalDescription => (string)GetDetail("Approval_Description");
        public string BuildNumber => (string)GetDetail("Build_Number");
        public string PipelineStageName => (string)GetDetail("PipelineStage_Name");
        public string ReleaseNumber => (string)GetDetail("Release_Number");
    }
}
