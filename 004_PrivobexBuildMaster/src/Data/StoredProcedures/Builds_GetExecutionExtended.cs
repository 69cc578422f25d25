/*
 * Wraps the usp_Builds_GetExecutionExtended stored procedure for a single execution. The
 * constructor registers the only parameter, Execute runs the procedure into a DataSet with five
 * named tables, and the nested output class hands each table back as a strongly typed sequence.
 * The table names appear twice, in the ExecuteDataSet call and in the output getters, and the two
 * lists must match for a getter to find its table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;
using System.Data;
using System.Data.SqlClient;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Returns extended details on a specific execution.
    /// 
    /// This stored procedure wraps the usp_Builds_GetExecutionExtended stored procedure.
    /// </summary>
    public class Builds_GetExecutionExtended : WrappedStoredProcedure<StandardDataFactory>
    {

        // constructor
        public Builds_GetExecutionExtended(int? Execution_Id)
        {
            // The nullable Execution_Id is passed on as it is; this class does no range or null
            // check.
            AddParam("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id);
        }

        /// <summary>
        /// Executes the stored procedure and builds the return value(s) from the results.
        /// </summary>
        public Builds_GetExecutionExtended_Output Execute()
        {
            // These five strings name the tables of the returned DataSet, and the output getters
            // below look tables up by the same strings, so renaming one here needs the same change
            // there.
            DataSet ds = base.ExecuteDataSet("BuildExecutions_Extended", "BuildExecution_DeploymentPlans"
                , "BuildExecution_DeploymentPlanActionGroups", "BuildExecution_ActionGroupActions"
                , "BuildExecution_ActionGroupActionLogEntries");
            return new Builds_GetExecutionExtended_Output(ds);
        }

        public sealed class Builds_GetExecutionExtended_Output
        {
            private DataSet dataSet;
            internal Builds_GetExecutionExtended_Output(DataSet dataSet)
            {
                this.dataSet = dataSet;
                
            }
            /// <summary>
            /// Each access converts the stored table through AsStrongTyped again, with no caching.
            /// A name missing from the DataSet makes Tables[...] return null.
            /// </summary>
            public IEnumerable<BuildExecutions_Extended> BuildExecutions_Extended { get { return dataSet.Tables["BuildExecutions_Extended"].AsStrongTyped<BuildExecutions_Extended>(); } }
            public IEnumerable<BuildExecution_DeploymentPlans> BuildExecution_DeploymentPlans { get { return dataSet.Tables["BuildExecution_DeploymentPlans"].AsStrongTyped<BuildExecution_DeploymentPlans>(); } }
            public IEnumerable<BuildExecution_DeploymentPlanActionGroups> BuildExecution_DeploymentPlanActionGroups { get { return dataSet.Tables["BuildExecution_DeploymentPlanActionGroups"].AsStrongTyped<BuildExecution_DeploymentPlanActionGroups>(); } }
            public IEnumerable<BuildExecution_ActionGroupActions> BuildExecution_ActionGroupActions { get { return dataSet.Tables["BuildExecution_ActionGroupActions"].AsStrongTyped<BuildExecution_ActionGroupActions>(); } }
            public IEnumerable<BuildExecution_ActionGroupActionLogEntries> BuildExecution_ActionGroupActionLogEntries { get { return dataSet.Tables["BuildExecution_ActionGroupActionLogEntries"].AsStrongTyped<BuildExecution_ActionGroupActionLogEntries>(); } }
        }
    }
}
