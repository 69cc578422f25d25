namespace Privobex.Extensibility.PromotionRequirements
{
    /// <summary>
    /// The build being promoted and the pipeline stage it is promoted to.
    /// </summary>
    public sealed class PromotionContext
    {
        public PromotionContext(int applicationId, string releaseNumber, string buildNumber, string pipelineStage)
        {
            this.ApplicationId = applicationId;
            this.ReleaseNumber = releaseNumber;
            this.BuildNumber = buildNumber;
            this.PipelineStage = pipelineStage;
        }

        public int ApplicationId { get; }
        public string ReleaseNumber { get; }
        public string BuildNumber { get; }
        public string PipelineStage { get; }
    }
}
