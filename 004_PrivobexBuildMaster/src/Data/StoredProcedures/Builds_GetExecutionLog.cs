/*
 * Wraps usp_Builds_GetExecutionLog, taking four nullable filters that narrow the log from a whole
 * execution down to one deployment plan, action group or action. Execute fills a DataSet with five
 * named tables, and the nested output class exposes each one as a strongly typed sequence. Its
 * table set differs from the extended execution query: it has no deployment plan table but adds
 * action variable values.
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
    /// Returns the log for a specific execution.
    /// If showing the execution's entire log, then the Execution_Id parameter is used.
    /// If showing a specific deployment plan's log, both the Execution_Id and Deployment_Plan_Id should be used.
    /// 
    /// This stored procedure wraps the usp_Builds_GetExecutionLog stored procedure.
    /// </summary>
    public class Builds_GetExecutionLog : WrappedStoredProcedure<StandardDataFactory>
    {

        // constructor
        public Builds_GetExecutionLog(int? Execution_Id, int? BuildExecution_DeploymentPlan_Id
            , int? Original_DeploymentPlanActionGroup_Sequence, int? BuildExecution_ActionGroupAction_Id)
        {
            // All four filters are nullable Int32 inputs and are passed through unchecked. Which
            // combinations narrow the log is decided by the stored procedure, not by this class.
            AddParam("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id);
            AddParam("@BuildExecution_DeploymentPlan_Id", DbType.Int32, 0, ParameterDirection.Input, BuildExecution_DeploymentPlan_Id);
            // This filter is a sequence number, not an identifier like the other three.
            AddParam("@Original_DeploymentPlanActionGroup_Sequence", DbType.Int32, 0, ParameterDirection.Input, Original_DeploymentPlanActionGroup_Sequence);
            AddParam("@BuildExecution_ActionGroupAction_Id", DbType.Int32, 0, ParameterDirection.Input, BuildExecution_ActionGroupAction_Id);
        }

        /// <summary>
        /// Executes the stored procedure and builds the return value(s) from the results.
        /// </summary>
        public Builds_GetExecutionLog_Output Execute()
        {
            // The getters in Builds_GetExecutionLog_Output use these exact strings as DataSet
            // table keys. Adding a result table means adding a name here and a getter there.
            DataSet ds = base.ExecuteDataSet("BuildExecutions_Extended", "BuildExecution_DeploymentPlanActionGroups"
                , "BuildExecution_ActionGroupActions", "BuildExecution_ActionGroupActionLogEntries"
                , "BuildExecution_ActionGroupActionVariableValues");
            return new Builds_GetExecutionLog_Output(ds);
        }

        /// <summary>
        /// Holds the DataSet from one Execute call. Callers only read it through the getters, and
        /// the internal constructor keeps creation inside this assembly.
        /// </summary>
        public sealed class Builds_GetExecutionLog_Output
        {
            private DataSet dataSet;
            internal Builds_GetExecutionLog_Output(DataSet dataSet)
            {
                this.dataSet = dataSet;
                
            }
            /// <summary>
            /// Every getter re-reads its table through AsStrongTyped on each access. The
            /// DataTableCollection indexer returns null for a name that is absent.
            /// </summary>
            public IEnumerable<BuildExecutions_Extended> BuildExecutions_Extended { get { return dataSet.Tables["BuildExecutions_Extended"].AsStrongTyped<BuildExecutions_Extended>(); } }
            public IEnumerable<BuildExecution_DeploymentPlanActionGroups> BuildExecution_DeploymentPlanActionGroups { get { return dataSet.Tables["BuildExecution_DeploymentPlanActionGroups"].AsStrongTyped<BuildExecution_DeploymentPlanActionGroups>(); } }
            public IEnumerable<BuildExecution_ActionGroupActions> BuildExecution_ActionGroupActions { get { return dataSet.Tables["BuildExecution_ActionGroupActions"].AsStrongTyped<BuildExecution_ActionGroupActions>(); } }
            public IEnumerable<BuildExecution_ActionGroupActionLogEntries> BuildExecution_ActionGroupActionLogEntries { get { return dataSet.Tables["BuildExecution_ActionGroupActionLogEntries"].AsStrongTyped<BuildExecution_ActionGroupActionLogEntries>(); } }
            public IEnumerable<BuildExecution_ActionGroupActionVariableValues> BuildExecution_ActionGroupActionVariableValues { get { return dataSet.Tables["BuildExecution_ActionGroupActionVariableValues"].AsStrongTyped<BuildExecution_ActionGroupActionVariableValues>(); } }
        }
    }
}
