/*
 * Wraps a stored procedure that takes no parameters and returns three result sets: deployment
 * plans, workflows and workflow steps. Execute fills one DataSet, and the nested Output class
 * hands out each table from it as a typed sequence.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Plans_GetGlobalDeploymentPlans : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// No parameters are registered, so Execute calls the procedure with none.
        /// </summary>
        public Plans_GetGlobalDeploymentPlans()
        {
        }

        public Plans_GetGlobalDeploymentPlans_Output Execute()
        {
            // If a name here changes, the matching Output property must change with it, since
            // every lookup uses these strings.
            return new Plans_GetGlobalDeploymentPlans_Output(ExecuteDataSet(new string[] { "DeploymentPlans", "Workflows_Extended", "WorkflowSteps_Extended" }));
        }

        public sealed class Plans_GetGlobalDeploymentPlans_Output
        {
            private DataSet dataSet;
            internal Plans_GetGlobalDeploymentPlans_Output(DataSet dataSet)
            {
                this.dataSet = dataSet;
            }

            public IEnumerable<Tables.DeploymentPlans> DeploymentPlans
            {
                // Each get converts the stored table again. The Output caches nothing but the
                // DataSet.
                get { return dataSet.Tables["DeploymentPlans"].AsStrongTyped<Tables.DeploymentPlans>(); }
            }

            public IEnumerable<Tables.Workflows_Extended> Workflows_Extended
            {
                get { return dataSet.Tables["Workflows_Extended"].AsStrongTyped<Tables.Workflows_Extended>(); }
            }

            public IEnumerable<Tables.WorkflowSteps_Extended> WorkflowSteps_Extended
            {
                get { return dataSet.Tables["WorkflowSteps_Extended"].AsStrongTyped<Tables.WorkflowSteps_Extended>(); }
            }
        }
    }
}
