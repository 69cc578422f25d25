using System;
using System.Data;
using System.Collections.Generic;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents the Applications_GetApplications stored procedure.
    /// </summary>
    public class Applications_GetApplications : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new <see cref="Applications_GetApplications"/> instance.
        /// </summary>
        /// <param name="Application_Count">Application_Count value for the stored procedure call.</param>
        /// <param name="IncludeInactive_Indicator">IncludeInactive_Indicator value for the stored procedure call.</param>
        public Applications_GetApplications(int? Application_Count, string IncludeInactive_Indicator)
        {
            // Application_Count is handed to the procedure, which decides how it limits the rows
            // returned.
            this.AddParam("@Application_Count", DbType.Int32, 0, ParameterDirection.Input, Application_Count);
            // The inactive flag is a single fixed-width character.
            this.AddParam("@IncludeInactive_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInactive_Indicator);
        }

        /// <summary>
        /// Executes the Applications_GetApplications stored procedure and returns the results as an IEnumerable&lt;Tables.Applications_Extended&gt;.
        /// </summary>
        public IEnumerable<Tables.Applications_Extended> Execute()
        {
            // This materializes all rows in a DataTable.
            return this.ExecuteDataTable().AsStrongTyped<Tables.Applications_Extended>();
        }

        /// <summary>
        /// Executes the Applications_GetApplications stored procedure and returns the results in an IEnumerable.
        /// </summary>
        public IEnumerable<Tables.Applications_Extended> Enumerate()
        {
            // This streams rows through a data reader, so the query runs only when the sequence is
            // read.
            return this.ExecuteDataReader<Tables.Applications_Extended>();
        }
    }
}
