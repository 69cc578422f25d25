namespace Privobex.Extensibility.RaftRepositories
{
    /// <summary>
    /// The kinds of item a raft holds; stored in the database by number.
    /// </summary>
    public enum RaftItemType
    {
        ReleasePlan,
        DeploymentPlan,
        Module,
        Script,
        Pipeline
    }
}
