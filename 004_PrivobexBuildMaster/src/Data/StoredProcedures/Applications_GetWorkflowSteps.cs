using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents the Applications_GetWorkflowSteps stored procedure.
    /// </summary>
    public class Applications_GetWorkflowSteps : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new <see cref="Applications_GetWorkflowSteps"/> instance.
        /// </summary>
        /// <param name="Application_Id">Application_Id value for the stored procedure call.</param>
        /// <param name="IncludeInactive_Indicator">IncludeInactive_Indicator value for the stored procedure call.</param>
        public Applications_GetWorkflowSteps(int? Application_Id, string IncludeInactive_Indicator)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            // The inactive flag is a single fixed-width character.
            this.AddParam("@IncludeInactive_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInactive_Indicator);
        }

        /// <summary>
        /// Executes the Applications_GetWorkflowSteps stored procedure and returns the results in an Applications_GetWorkflowSteps_Output.
        /// </summary>
        public Applications_GetWorkflowSteps_Output Execute()
        {
            // The two names map the result sets in order: the first becomes WorkflowSteps_Extended
            // and the second ApplicationDeploymentPlans.
            return new Applications_GetWorkflowSteps_Output(this.ExecuteDataSet("WorkflowSteps_Extended", "ApplicationDeploymentPlans"));
        }

        /// <summary>
        /// Represents the output of the Applications_GetWorkflowSteps stored procedure.
        /// </summary>
        public sealed class Applications_GetWorkflowSteps_Output
        {
            System.Data.DataSet dataSet;
            /// <summary>
            /// The DataSet is held whole, and each property reads one named table from it.
            /// </summary>
            internal Applications_GetWorkflowSteps_Output(System.Data.DataSet dataSet)
            {
                this.dataSet = dataSet;
            }

            /// <summary>
            /// Gets the WorkflowSteps_Extended result from the Applications_GetWorkflowSteps stored procedure.
            /// </summary>
            public IEnumerable<Tables.WorkflowSteps_Extended> WorkflowSteps_Extended
            {
                // This is the first result set.
                get { return this.dataSet.Tables["WorkflowSteps_Extended"].AsStrongTyped<Tables.WorkflowSteps_Extended>(); }
            }

            /// <summary>
            /// Gets the ApplicationDeploymentPlans result from the Applications_GetWorkflowSteps stored procedure.
            /// </summary>
            public IEnumerable<Tables.ApplicationDeploymentPlans> ApplicationDeploymentPlans
            {
                // This is the second result set, and its name must match the list passed to
                // ExecuteDataSet.
                get { return this.dataSet.Tables["ApplicationDeploymentPlans"].AsStrongTyped<Tables.ApplicationDeploymentPlans>(); }
            }
        }
    }
}
