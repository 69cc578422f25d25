using System;
using System.Data;
using System.Collections.Generic;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents the Applications_GetDeployableDependencies stored procedure.
    /// </summary>
    public class Applications_GetDeployableDependencies : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new <see cref="Applications_GetDeployableDependencies"/> instance.
        /// </summary>
        /// <param name="Application_Id">Application_Id value for the stored procedure call.</param>
        /// <param name="Deployable_Id">Deployable_Id value for the stored procedure call.</param>
        public Applications_GetDeployableDependencies(int? Application_Id, int? Deployable_Id)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            // Both ids are sent, and either may be null.
            this.AddParam("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id);
        }

        /// <summary>
        /// Executes the Applications_GetDeployableDependencies stored procedure and returns the results as an IEnumerable&lt;Tables.DeployableDependencies&gt;.
        /// </summary>
        public IEnumerable<Tables.DeployableDependencies> Execute()
        {
            // This materializes all rows in a DataTable.
            return this.ExecuteDataTable().AsStrongTyped<Tables.DeployableDependencies>();
        }

        /// <summary>
        /// Executes the Applications_GetDeployableDependencies stored procedure and returns the results in an IEnumerable.
        /// </summary>
        public IEnumerable<Tables.DeployableDependencies> Enumerate()
        {
            // This streams rows through a data reader, so the query runs only when the sequence is
            // read.
            return this.ExecuteDataReader<Tables.DeployableDependencies>();
        }
    }
}
