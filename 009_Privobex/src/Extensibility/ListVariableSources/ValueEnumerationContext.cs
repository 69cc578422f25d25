namespace Privobex.Extensibility.ListVariableSources
{
    /// <summary>
    /// Where the values of a list variable are enumerated; each id is null when not known.
    /// </summary>
    public sealed class ValueEnumerationContext
    {
        public ValueEnumerationContext(int? projectId, int? releaseId, int? buildId, string pipelineStageName)
        {
            this.ProjectId = projectId;
            this.ReleaseId = releaseId;
            this.BuildId = buildId;
            this.PipelineStageName = pipelineStageName;
        }

        public int? ProjectId { get; }
        public int? ReleaseId { get; }
        public int? BuildId { get; }
        public string PipelineStageName { get; }
    }
}
