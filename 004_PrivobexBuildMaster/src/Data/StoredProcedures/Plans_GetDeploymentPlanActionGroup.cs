/*
 * Loads one deployment-plan action group by id as a four-table DataSet: the extended group row,
 * its extended actions, slim usage rows and application deployment plans. Each table is exposed as
 * a typed property of the returned output object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Plans_GetDeploymentPlanActionGroup : WrappedStoredProcedure<StandardDataFactory>
    {
    
        public Plans_GetDeploymentPlanActionGroup(int? DeploymentPlanActionGroup_Id)
        {
            // Only an id is sent; there is no indicator parameter, and ActionGroupUsage_Slim is
            // always among the requested tables.
            base.AddParam("@DeploymentPlanActionGroup_Id", DbType.Int32, 0, ParameterDirection.Input, DeploymentPlanActionGroup_Id);
        }
        
        public Plans_GetDeploymentPlanActionGroup_Output Execute()
        {
            // ExecuteDataSet receives the four table names that the properties below look up by
            // string, so a rename must change both places.
            return new Plans_GetDeploymentPlanActionGroup_Output(base.ExecuteDataSet("DeploymentPlanActionGroups_Extended", "ActionGroupActions_Extended", "ActionGroupUsage_Slim", "ApplicationDeploymentPlans"));
        }
        public sealed class Plans_GetDeploymentPlanActionGroup_Output
        {
            DataSet dataSet;
            internal Plans_GetDeploymentPlanActionGroup_Output(DataSet dataSet) { this.dataSet = dataSet; }
            public IEnumerable<Tables.DeploymentPlanActionGroups_Extended> DeploymentPlanActionGroups_Extended { get { return dataSet.Tables["DeploymentPlanActionGroups_Extended"].AsStrongTyped<Tables.DeploymentPlanActionGroups_Extended>(); } }

            public IEnumerable<Tables.ActionGroupActions_Extended> ActionGroupActions_Extended { get { return dataSet.Tables["ActionGroupActions_Extended"].AsStrongTyped<Tables.ActionGroupActions_Extended>(); } }

            public IEnumerable<Tables.ActionGroupUsage_Slim> ActionGroupUsage_Slim { get { return dataSet.Tables["ActionGroupUsage_Slim"].AsStrongTyped<Tables.ActionGroupUsage_Slim>(); } }

            /// <summary>
            /// Same ApplicationDeploymentPlans row type as Plans_GetDeploymentPlan exposes, so code
            /// that handles those rows can take either output.
            /// </summary>
            public IEnumerable<Tables.ApplicationDeploymentPlans> ApplicationDeploymentPlans { get { return dataSet.Tables["ApplicationDeploymentPlans"].AsStrongTyped<Tables.ApplicationDeploymentPlans>(); } }
        }
    }
}
