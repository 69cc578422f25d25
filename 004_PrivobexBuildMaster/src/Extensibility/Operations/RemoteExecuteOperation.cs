using System;
using System.Threading.Tasks;

namespace Privobex.BuildMaster.Extensibility.Operations
{
    /// <summary>
    /// Base class of an operation whose work runs on the agent; the operation is serialized there
    /// and its result comes back from <see cref="RemoteExecuteAsync"/>.
    /// </summary>
    [Serializable]
    public abstract class RemoteExecuteOperation : ExecuteOperation
    {
        /// <summary>
        /// Does the work of the operation on the agent and returns its result.
        /// </summary>
        protected abstract Task<object> RemoteExecuteAsync(IRemoteOperationExecutionContext context);
    }
}
