/*
 * Extends the variable function context with optional ids for application group, application,
 * deployable, promotion, build and release, plus the pipeline as a RaftItemId and the stage name.
 */
using System;
using Privobex.Extensibility.VariableFunctions;

namespace Privobex.BuildMaster
{
    public interface IBuildMasterContext : IVariableFunctionContext
    {
        int? ApplicationGroupId { get; }
        int? ApplicationId { get; }
        int? DeployableId { get; }
        int? PromotionId { get; }
        int? BuildId { get; }
        int? ReleaseId { get; }
        Privobex.BuildMaster.Rafts.RaftItemId PipelineId { get; }
        string PipelineStageName { get; }
    }
}
