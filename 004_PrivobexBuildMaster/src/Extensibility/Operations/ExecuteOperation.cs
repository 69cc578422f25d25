using System;
using System.Threading.Tasks;

namespace Privobex.BuildMaster.Extensibility.Operations
{
    /// <summary>
    /// Base class of an operation that does its work when it is executed.
    /// </summary>
    [Serializable]
    public abstract class ExecuteOperation
    {
        /// <summary>
        /// Gets a completed task, for operations whose execution has nothing to await.
        /// </summary>
        protected static Task Complete => Task.CompletedTask;

        /// <summary>
        /// Does the work of the operation.
        /// </summary>
        public abstract Task ExecuteAsync(IOperationExecutionContext context);
    }
}
