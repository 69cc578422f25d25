/*
 * Event for code BLDCPP. It exposes the same three string details as the promoted event: build
 * number, pipeline stage name and release number.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("BLDCPP", "Build Promotion Completed")]
    public class BuildPromotionCompletedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "BLDCPP";
        public static readonly string EventDescription = "Build Promotion Completed";

        public string BuildNumber => (string)this.GetDetail("Build_Number");
        public string PipelineStageName => (string)this.GetDetail("PipelineStage_Name");
        public string ReleaseNumber => (string)this.GetDetail("Release_Number");
    }
}
