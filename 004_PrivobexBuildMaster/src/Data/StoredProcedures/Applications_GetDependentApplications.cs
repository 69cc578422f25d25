using System;
using System.Data;
using System.Collections.Generic;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents the Applications_GetDependentApplications stored procedure.
    /// </summary>
    public class Applications_GetDependentApplications : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new <see cref="Applications_GetDependentApplications"/> instance.
        /// </summary>
        /// <param name="Application_Id">Application_Id value for the stored procedure call.</param>
        public Applications_GetDependentApplications(int? Application_Id)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
        }

        /// <summary>
        /// Executes the Applications_GetDependentApplications stored procedure and returns the results as an IEnumerable&lt;Tables.Applications_Extended&gt;.
        /// </summary>
        public IEnumerable<Tables.Applications_Extended> Execute()
        {
            // This materializes all rows in a DataTable.
            return this.ExecuteDataTable().AsStrongTyped<Tables.Applications_Extended>();
        }

        /// <summary>
        /// Executes the Applications_GetDependentApplications stored procedure and returns the results in an IEnumerable.
        /// </summary>
        public IEnumerable<Tables.Applications_Extended> Enumerate()
        {
            // This streams rows through a data reader, so the query runs only when the sequence is
            // read.
            return this.ExecuteDataReader<Tables.Applications_Extended>();
        }
    }
}
