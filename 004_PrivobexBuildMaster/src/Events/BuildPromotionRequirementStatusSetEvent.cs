/*
 * Event for code BLDPRU. It carries the build, stage and release strings plus an int requirement
 * sequence.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("BLDPRU", "Build Promotion Requirement Status Set")]
    public class BuildPromotionRequirementStatusSetEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "BLDPRU";
        public static readonly string EventDescription = "Build Promotion Requirement Status Set";

        public string BuildNumber => (string)this.GetDetail("Build_Number");
        public string PipelineStageName => (string)this.GetDetail("PipelineStage_Name");
        /// <summary>
        /// This unboxes to int, so a null detail, or one boxed as another numeric type such as
        /// long, throws when read.
        /// </summary>
        public int PromotionRequirementSequence => (int)this.GetDetail("PromotionRequirement_Sequence");
        public string ReleaseNumber => (string)this.GetDetail("Release_Number");
    }
}
