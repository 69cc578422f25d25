namespace Privobex.BuildMaster.Extensibility.Operations
{
    /// <summary>
    /// The execution that runs an operation, as the operation sees it on the agent.
    /// </summary>
    public interface IRemoteOperationExecutionContext
    {
    }
}
