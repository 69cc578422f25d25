/*
 * Builds pipeline RaftItemIds, either from an app-relative string within an application context or
 * from database rows that carry an application ID, application name and pipeline name.
 */
using static Privobex.BuildMaster.Data.Tables;
using Privobex.BuildMaster.Extensibility;
using Privobex.BuildMaster.Rafts;
using Privobex.Extensibility.RaftRepositories;

namespace Privobex.BuildMaster.Pipelines
{
    public static class PipelineIdShim
    {
        /// <summary>
        /// Parse throws FormatException for an unusable ID, while TryParse returns null; both
        /// accept "name" or "scope::name", and a bare name fails in the global scope.
        /// </summary>
        public static RaftItemId Parse(ApplicationId applicationId, string appRelativeId)
        {
            return RaftItemId.Parse(RaftItemType.Pipeline, applicationId, appRelativeId);
        }
        public static RaftItemId TryParse(ApplicationId applicationId, string appRelativeId)
        {
            return RaftItemId.TryParse(RaftItemType.Pipeline, applicationId, appRelativeId);
        }

        private static RaftItemId FromData(int? applicationId, string applicationName, string itemName)
        {
            // A null application ID becomes 0; the row's pipeline name is parsed as an
            // app-relative ID, so "Shared::Deploy" reads as scope "Shared" and name "Deploy", and
            // an unparsable name throws FormatException.
            return Parse(new ApplicationId(applicationId ?? 0, applicationName), itemName);
        }
        /// <summary>
        /// Every public overload reads the same three columns from its row type.
        /// </summary>
        public static RaftItemId FromData(BuildExecutions_Extended data)
        {
            return FromData(data.Application_Id, data.Application_Name, data.Pipeline_Name);
        }
        public static RaftItemId FromData(Builds_Slim data)
        {
            return FromData(data.Application_Id, data.Application_Name, data.Pipeline_Name);
        }
        public static RaftItemId FromData(Builds_Extended data)
        {
            return FromData(data.Application_Id, data.Application_Name, data.Pipeline_Name);
        }
        public static RaftItemId FromData(PipelineStageDeploymentExecutions_Extended data)
        {
            return FromData(data.Application_Id, data.Application_Name, data.Pipeline_Name);
        }
        public static RaftItemId FromData(Releases_Extended data)
        {
            return FromData(data.Application_Id, data.Application_Name, data.Pipeline_Name);
        }
        public static RaftItemId FromData(BuildApprovalsReceived_Extended data)
        {
            return FromData(data.Application_Id, data.Application_Name, data.Pipeline_Name);
        }
        public static RaftItemId FromData(Releases_Slim data)
        {
            return FromData(data.Application_Id, data.Application_Name, data.Pipeline_Name);
        }
        public static RaftItemId FromData(BuildPromotions_Extended data)
        {
            return FromData(data.Application_Id, data.Application_Name, data.Pipeline_Name);
        }
        /// <summary>
        /// This row carries no application name, so the ApplicationId is built with a null name.
        /// </summary>
        public static RaftItemId FromData(Pipelines_UsedByApplications data)
        {
            return FromData(data.Application_Id, null, data.Pipeline_Name);
        }
    }
}
