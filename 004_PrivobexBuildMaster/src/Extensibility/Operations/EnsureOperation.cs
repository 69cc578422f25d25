using System.Threading.Tasks;
using Privobex.BuildMaster.Extensibility.Configurations;

namespace Privobex.BuildMaster.Extensibility.Operations
{
    /// <summary>
    /// Base class for an operation that is responsible for ensuring something is configured.
    /// </summary>
    [UndisclosedAttribute]
    public abstract class EnsureOperation : ExecuteOperation
    {
        /// <summary>
        /// Ensures that the target is configured.
        /// </summary>
        public abstract Task ConfigureAsync(IOperationExecutionContext context);

        /// <summary>
        /// Returns an instance of the <see cref="PersistedConfiguration"/> class that can be used to preconfigure this instance.
        /// </summary>
        /// <returns>An instance of the <see cref="PersistedConfiguration"/> class or null if not defined.</returns>
        public virtual PersistedConfiguration GetConfigurationTemplate() => null;

        /// <summary>
        /// Returns a completed task; provided as a shorthand for classes with async Execute methods, which
        /// sometimes do not have any awaitable code.
        /// </summary>
        protected static new Task Complete() => ExecuteOperation.Complete;

        /// <summary>
        /// Sealed so that every ensure operation runs only through ConfigureAsync; subclasses
        /// cannot override execution directly.
        /// </summary>
        public sealed override Task ExecuteAsync(IOperationExecutionContext context) => this.ConfigureAsync(context);
    }
}
