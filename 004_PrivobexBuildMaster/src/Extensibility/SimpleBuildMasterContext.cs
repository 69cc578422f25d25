/*
 * Holds a fixed set of optional BuildMaster scope IDs (application, deployable, environment,
 * server, release, build and so on) and serves them through both IBuildMasterContext and
 * IVariableFunctionContext. Each constructor fills the IDs from a different source: explicit
 * arguments, another context, a promotion looked up in the database, or a value enumeration
 * context. IDs that a source lacks stay null. Derived classes can use the protected constructor
 * and override the virtual ID properties, which are otherwise get-only.
 */
using System;
using System.Threading;
using static Privobex.BuildMaster.Data.Tables;
using Privobex.BuildMaster.Rafts;
using Privobex.Extensibility.ListVariableSources;
using Privobex.Extensibility.PromotionRequirements;
using Privobex.Extensibility.RaftRepositories;
using Privobex.Extensibility.VariableFunctions;

namespace Privobex.BuildMaster.Extensibility
{
    [Serializable]
    public class SimpleBuildMasterContext : IBuildMasterContext, IVariableFunctionContext
    {
        /// <summary>
        /// Leaves every ID null; for derived classes that supply values by overriding the virtual
        /// properties.
        /// </summary>
        protected SimpleBuildMasterContext() { }

        public SimpleBuildMasterContext(int? applicationGroupId = null, int? applicationId = null, int? deployableId = null, int? executionId = null, int? environmentId = null, int? serverId = null, int? promotionId = null, int? serverRoleId = null, int? releaseId = null, int? buildId = null)
        {
            this.ApplicationGroupId = applicationGroupId;
            this.ApplicationId = applicationId;
            this.DeployableId = deployableId;
            this.EnvironmentId = environmentId;
            this.ExecutionId = executionId;
            this.ServerId = serverId;
            this.PromotionId = promotionId;
            this.ServerRoleId = serverRoleId;
            this.ReleaseId = releaseId;
            this.BuildId = buildId;
        }

        /// <summary>
        /// Copies all IDs from other when it is given, then always overwrites BuildId, ReleaseId,
        /// PipelineId and PipelineStageName with the arguments, nulls included: copying a context
        /// with BuildId 5 and no buildId argument yields BuildId null.
        /// </summary>
        public SimpleBuildMasterContext(IBuildMasterContext other, int? buildId = null, int? releaseId = null, RaftItemId pipelineId = null, string pipelineStageName = null)
        {
            if (other != null)
            {
                ApplicationGroupId = other.ApplicationGroupId;
                ApplicationId = other.ApplicationId;
                DeployableId = other.DeployableId;
                EnvironmentId = other.EnvironmentId;
                ExecutionId = other.ExecutionId;
                ServerId = other.ServerId;
                PromotionId = other.PromotionId;
                ServerRoleId = other.ServerRoleId;
                BuildId = other.BuildId;
                ReleaseId = other.ReleaseId;
                PipelineId = other.PipelineId;
                PipelineStageName = other.PipelineStageName;
            }

            BuildId = buildId;
            ReleaseId = releaseId;
            PipelineId = pipelineId;
            PipelineStageName = pipelineStageName;
        }

        public SimpleBuildMasterContext(PromotionContext promotion)
        {
            this.ApplicationId = promotion.ApplicationId;
            this.PipelineStageName = promotion.PipelineStage;

            // An empty release number is passed to the lookup as null; if no build is found,
            // ReleaseId and BuildId stay null while ApplicationId and PipelineStageName are still
            // set.
            var build = Data.DB.Builds_GetBuildSlim(promotion.ApplicationId, promotion.ReleaseNumber == string.Empty ? null : promotion.ReleaseNumber, promotion.BuildNumber);
            this.ReleaseId = build?.Release_Id;
            this.BuildId = build?.Build_Id;
        }

        public SimpleBuildMasterContext(ValueEnumerationContext v)
        {
            // The enumeration context's ProjectId becomes ApplicationId; IDs other than
            // application, release and build stay null.
            this.ApplicationId = v.ProjectId;
            this.ReleaseId = v.ReleaseId;
            this.BuildId = v.BuildId;
            this.PipelineStageName = v.PipelineStageName;
        }

        public virtual int? ApplicationGroupId { get; }
        public virtual int? ApplicationId { get; }
        public virtual int? DeployableId { get; }
        public virtual int? ExecutionId { get; }
        public virtual int? EnvironmentId { get; }
        public virtual int? ServerId { get; }
        public virtual int? PromotionId { get; }
        public virtual int? ServerRoleId { get; }
        public int? BuildId { get; }
        public int? ReleaseId { get; }
        public RaftItemId PipelineId { get; }
        public string PipelineStageName { get; }

        /// <summary>
        /// Through IVariableFunctionContext the project ID is always null, whatever ApplicationId
        /// holds, and the token is the default one, which never signals cancellation.
        /// </summary>
        int? IVariableFunctionContext.ProjectId => null;
        CancellationToken IVariableFunctionContext.CancellationToken => default;
    }
}
