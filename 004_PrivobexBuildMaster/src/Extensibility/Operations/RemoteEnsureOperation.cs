using System;
using System.Threading.Tasks;
using Privobex.BuildMaster.Extensibility.Configurations;

namespace Privobex.BuildMaster.Extensibility.Operations
{
    /// <summary>
    /// Ensures that a remote operation is performed on an agent.
    /// </summary>
    [UndisclosedAttribute]
    [Serializable]
    public abstract class RemoteEnsureOperation : RemoteExecuteOperation
    {
        /// <summary>
        /// Protected so only derived operations can be constructed; the type is serializable, so
        /// subclasses should keep their state in serializable members.
        /// </summary>
        protected RemoteEnsureOperation()
        {
        }

        /// <summary>
        /// Returns the configuration template, if applicable.
        /// </summary>
        /// <returns>Configuration template.</returns>
        public virtual PersistedConfiguration GetConfigurationTemplate() => null;
        /// <summary>
        /// Configures the remote operation on the agent.
        /// </summary>
        /// <param name="context">An object that provides access to information about the BuildMaster agent.</param>
        protected abstract Task RemoteConfigureAsync(IRemoteOperationExecutionContext context);

        /// <summary>
        /// Returns an awaitable context for when there is nothing else to do in an operation.
        /// </summary>
        protected static Task Complete() => ExecuteOperation.Complete;

        /// <summary>
        /// Executes the operation.
        /// </summary>
        /// <param name="context">An object that provides access to information about the BuildMaster agent.</param>
        protected sealed override async Task<object> RemoteExecuteAsync(IRemoteOperationExecutionContext context)
        {
            // The configuring step is awaited without capturing the synchronization context, and
            // any exception it throws propagates to the caller unchanged.
            await RemoteConfigureAsync(context).ConfigureAwait(false);
            // Ensure operations produce no result, so the sealed execute override always returns
            // null regardless of what configuring did.
            return null;
        }
    }
}
