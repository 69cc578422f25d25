/*
 * Event for code BLDPMT. Its three properties cast the Build_Number, PipelineStage_Name and
 * Release_Number details to string on each read.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("BLDPMT", "Build Promoted")]
    public class BuildPromotedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "BLDPMT";
        public static readonly string EventDescription = "Build Promoted";

        public string BuildNumber => (string)this.GetDetail("Build_Number");
        public string PipelineStageName => (string)this.GetDetail("PipelineStage_Name");
        public string ReleaseNumber => (string)this.GetDetail("Release_Number");
    }
}
