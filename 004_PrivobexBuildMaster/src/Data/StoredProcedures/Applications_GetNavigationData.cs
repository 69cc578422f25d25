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
    /// Represents the Applications_GetNavigationData stored procedure.
    /// </summary>
    public class Applications_GetNavigationData : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new <see cref="Applications_GetNavigationData"/> instance.
        /// </summary>
        /// <param name="Application_Id">Application_Id value for the stored procedure call.</param>
        public Applications_GetNavigationData(int? Application_Id)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
        }

        /// <summary>
        /// Executes the Applications_GetNavigationData stored procedure and returns the results in an Applications_GetNavigationData_Output.
        /// </summary>
        public Applications_GetNavigationData_Output Execute()
        {
            // The four names are assigned to the result sets in order, so this list must match the
            // order in which the procedure returns them.
            return new Applications_GetNavigationData_Output(this.ExecuteDataSet("Applications_Extended", "Builds_Extended", "Workflows_Extended", "ApplicationDeploymentPlans"));
        }

        /// <summary>
        /// Represents the output of the Applications_GetNavigationData stored procedure.
        /// </summary>
        public sealed class Applications_GetNavigationData_Output
        {
            System.Data.DataSet dataSet;
            /// <summary>
            /// The DataSet is held whole, and each property reads one named table from it.
            /// </summary>
            internal Applications_GetNavigationData_Output(System.Data.DataSet dataSet)
            {
                this.dataSet = dataSet;
            }

            /// <summary>
            /// Gets the Applications_Extended result from the Applications_GetNavigationData stored procedure.
            /// </summary>
            public IEnumerable<Tables.Applications_Extended> Applications_Extended
            {
                // This is the first result set.
                get { return this.dataSet.Tables["Applications_Extended"].AsStrongTyped<Tables.Applications_Extended>(); }
            }

            /// <summary>
            /// Gets the Builds_Extended result from the Applications_GetNavigationData stored procedure.
            /// </summary>
            public IEnumerable<Tables.Builds_Extended> Builds_Extended
            {
                // This is the second result set.
                get { return this.dataSet.Tables["Builds_Extended"].AsStrongTyped<Tables.Builds_Extended>(); }
            }

            /// <summary>
            /// Gets the Workflows_Extended result from the Applications_GetNavigationData stored procedure.
            /// </summary>
            public IEnumerable<Tables.Workflows_Extended> Workflows_Extended
            {
                // This is the third result set.
                get { return this.dataSet.Tables["Workflows_Extended"].AsStrongTyped<Tables.Workflows_Extended>(); }
            }

            /// <summary>
            /// Gets the ApplicationDeploymentPlans result from the Applications_GetNavigationData stored procedure.
            /// </summary>
            public IEnumerable<Tables.ApplicationDeploymentPlans> ApplicationDeploymentPlans
            {
                // This is the fourth result set, and the name must match the list passed to
                // ExecuteDataSet.
                get { return this.dataSet.Tables["ApplicationDeploymentPlans"].AsStrongTyped<Tables.ApplicationDeploymentPlans>(); }
            }
        }
    }
}
