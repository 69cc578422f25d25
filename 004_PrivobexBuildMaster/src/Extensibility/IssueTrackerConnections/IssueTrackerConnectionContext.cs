using System;
using System.Threading;
using Privobex.Extensibility.VariableFunctions;

namespace Privobex.BuildMaster.Extensibility.IssueTrackerConnections
{
    /// <summary>
    /// Contains contextual information used during issue tracker connection or
    /// issue source operations.
    /// </summary>
    [Serializable]
    public sealed class IssueTrackerConnectionContext : IGenericBuildMasterContext, IVariableFunctionContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IssueTrackerConnectionContext"/> class.
        /// </summary>
        /// <param name="context">Context to base the new instance on.</param>
        /// <param name="applicationConfiguration">Application configuration
        /// used to create the new instance.</param>
        public IssueTrackerConnectionContext(IGenericBuildMasterContext context, IssueTrackerApplicationConfigurationBase applicationConfiguration)
        {
            // Only the application group, application and release number are copied from the
            // source context; its other values are not carried over.
            if (context == null)
                throw new ArgumentNullException(nameof(context));

            this.ApplicationGroupId = context.ApplicationGroupId;
            this.ApplicationId = context.ApplicationId;
            this.ReleaseNumber = context.ReleaseNumber;
            this.ApplicationConfiguration = applicationConfiguration;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="IssueTrackerConnectionContext"/> class.
        /// </summary>
        /// <param name="applicationGroupId">The ApplicationGroupId in context.</param>
        /// <param name="applicationId">The ApplicationId in context.</param>
        /// <param name="releaseNumber">The ReleaseNumber in context.</param>
        /// <param name="applicationConfiguration">Application configuration
        /// used to create the new instance.</param>
        public IssueTrackerConnectionContext(int? applicationGroupId, int? applicationId, string releaseNumber, IssueTrackerApplicationConfigurationBase applicationConfiguration)
        {
            // No checks here, so any of the IDs and the release number may be null.
            this.ApplicationGroupId = applicationGroupId;
            this.ApplicationId = applicationId;
            this.ReleaseNumber = releaseNumber;
            this.ApplicationConfiguration = applicationConfiguration;
        }

        /// <summary>
        /// Gets the ID of the application group being used.
        /// </summary>
        public int? ApplicationGroupId { get; }
        /// <summary>
        /// Gets the ID of the BuildMaster application being used.
        /// </summary>
        public int? ApplicationId { get; }
        /// <summary>
        /// Gets the release number.
        /// </summary>
        public string ReleaseNumber { get; }
        /// <summary>
        /// Gets the workflow ID.
        /// </summary>
        public int? WorkflowId { get; }
        /// <summary>
        /// Gets the application configuration for the operation.
        /// </summary>
        public IssueTrackerApplicationConfigurationBase ApplicationConfiguration { get; }

        /// <summary>
        /// These context values have no meaning for issue tracker operations and are always null.
        /// </summary>
        string IGenericBuildMasterContext.BuildNumber => null;

        int? IGenericBuildMasterContext.DeployableId => null;

        int? IVariableFunctionContext.ExecutionId => null;

        int? IVariableFunctionContext.EnvironmentId => null;

        int? IVariableFunctionContext.ServerId => null;

        int? IGenericBuildMasterContext.ServerRoleId => null;

        int? IVariableFunctionContext.ServerRoleId => null;

        int? IGenericBuildMasterContext.PromotionId => null;

        int? IVariableFunctionContext.ProjectId => null;

        /// <summary>
        /// Operations run with this context cannot be cancelled through it.
        /// </summary>
        CancellationToken IVariableFunctionContext.CancellationToken => CancellationToken.None;
    }
}
