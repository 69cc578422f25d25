/*
 * Loads one deployment plan by id as a four-table DataSet covering the plan, its application
 * links, its extended action groups and their extended actions. The DataSet is returned wrapped in
 * an output object with one typed property per table. The IncludeActionUsage_Indicator flag is
 * sent as a single fixed-length character.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Plans_GetDeploymentPlan : WrappedStoredProcedure<StandardDataFactory>
    {
    
        public Plans_GetDeploymentPlan(int? DeploymentPlan_Id, string IncludeActionUsage_Indicator)
        {
            base.AddParam("@DeploymentPlan_Id", DbType.Int32, 0, ParameterDirection.Input, DeploymentPlan_Id);
            base.AddParam("@IncludeActionUsage_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeActionUsage_Indicator);
        }
        
        public Plans_GetDeploymentPlan_Output Execute()
        {
            // Each name here must equal a key used by a property below, because the properties
            // look their tables up by name.
            return new Plans_GetDeploymentPlan_Output(base.ExecuteDataSet("DeploymentPlans", "ApplicationDeploymentPlans", "DeploymentPlanActionGroups_Extended", "ActionGroupActions_Extended"));
        }
        public sealed class Plans_GetDeploymentPlan_Output
        {
            /// <summary>
            /// The DataSet held by the output object is its only stored state, and each property
            /// converts its table on every read.
            /// </summary>
            DataSet dataSet;
            internal Plans_GetDeploymentPlan_Output(DataSet dataSet) { this.dataSet = dataSet; }
            public IEnumerable<Tables.DeploymentPlans> DeploymentPlans { get { return dataSet.Tables["DeploymentPlans"].AsStrongTyped<Tables.DeploymentPlans>(); } }

            public IEnumerable<Tables.ApplicationDeploymentPlans> ApplicationDeploymentPlans { get { return dataSet.Tables["ApplicationDeploymentPlans"].AsStrongTyped<Tables.ApplicationDeploymentPlans>(); } }

            public IEnumerable<Tables.DeploymentPlanActionGroups_Extended> DeploymentPlanActionGroups_Extended { get { return dataSet.Tables["DeploymentPlanActionGroups_Extended"].AsStrongTyped<Tables.DeploymentPlanActionGroups_Extended>(); } }

            public IEnumerable<Tables.ActionGroupActions_Extended> ActionGroupActions_Extended { get { return dataSet.Tables["ActionGroupActions_Extended"].AsStrongTyped<Tables.ActionGroupActions_Extended>(); } }
        }
    }
}
