using Privobex.Extensibility.VariableFunctions;

namespace Privobex.BuildMaster.Extensibility
{
    /// <summary>
    /// Represents the location within the BuildMaster object model that an extensibile object is being executed;
    /// can be cast to more specific interfaces like IExecutionContext and IBuildImporterContext.
    /// </summary>
    public interface IGenericBuildMasterContext : IVariableFunctionContext
    {
        /// <summary>
        /// Application-level identifiers are nullable because not every context belongs to an
        /// application, group, deployable, promotion or server role.
        /// </summary>
        int? ApplicationGroupId { get; }
        int? ApplicationId { get; }
        string ReleaseNumber { get; }
        string BuildNumber { get; }
        int? DeployableId { get; }
        int? PromotionId { get; }
        int? ServerRoleId { get; }
    }
}
