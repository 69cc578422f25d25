using System.Data;
using System.Collections.Generic;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents the Applications_GetSpecifiedApplications stored procedure.
    /// </summary>
    public class Applications_GetSpecifiedApplications : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new <see cref="Applications_GetSpecifiedApplications"/> instance.
        /// </summary>
        /// <param name="ApplicationIds_Csv">ApplicationIds_Csv value for the stored procedure call.</param>
        public Applications_GetSpecifiedApplications(string ApplicationIds_Csv)
        {
            // The ids are passed as one unbounded comma-separated string, and splitting it is left
            // to the procedure.
            this.AddParam("@ApplicationIds_Csv", DbType.AnsiString, -1, ParameterDirection.Input, ApplicationIds_Csv);
        }

        /// <summary>
        /// Executes the Applications_GetSpecifiedApplications stored procedure and returns the results as an IEnumerable&lt;Tables.Applications_Slim&gt;.
        /// </summary>
        public IEnumerable<Tables.Applications_Slim> Execute()
        {
            // This materializes all rows in a DataTable.
            return this.ExecuteDataTable().AsStrongTyped<Tables.Applications_Slim>();
        }

        /// <summary>
        /// Executes the Applications_GetSpecifiedApplications stored procedure and returns the results in an IEnumerable.
        /// </summary>
        public IEnumerable<Tables.Applications_Slim> Enumerate()
        {
            // This streams rows through a data reader, so the query runs only when the sequence is
            // read.
            return this.ExecuteDataReader<Tables.Applications_Slim>();
        }
    }
}
