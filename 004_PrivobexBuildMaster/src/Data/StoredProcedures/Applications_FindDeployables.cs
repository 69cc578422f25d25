using System;
using System.Data;
using System.Collections.Generic;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents the Applications_FindDeployables stored procedure.
    /// </summary>
    public class Applications_FindDeployables : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new <see cref="Applications_FindDeployables"/> instance.
        /// </summary>
        /// <param name="SearchTerm_Text">SearchTerm_Text value for the stored procedure call.</param>
        /// <param name="Max_Count">Max_Count value for the stored procedure call.</param>
        public Applications_FindDeployables(string SearchTerm_Text, int? Max_Count)
        {
            // The search text is capped at 50 non-Unicode characters.
            this.AddParam("@SearchTerm_Text", DbType.AnsiString, 50, ParameterDirection.Input, SearchTerm_Text);
            // Max_Count is passed to the procedure, which is where the number of rows returned is
            // limited.
            this.AddParam("@Max_Count", DbType.Int32, 0, ParameterDirection.Input, Max_Count);
        }

        /// <summary>
        /// Executes the Applications_FindDeployables stored procedure and returns the results as an IEnumerable&lt;Tables.Deployables_Extended&gt;.
        /// </summary>
        public IEnumerable<Tables.Deployables_Extended> Execute()
        {
            // This materializes all rows in a DataTable.
            return this.ExecuteDataTable().AsStrongTyped<Tables.Deployables_Extended>();
        }

        /// <summary>
        /// Executes the Applications_FindDeployables stored procedure and returns the results in an IEnumerable.
        /// </summary>
        public IEnumerable<Tables.Deployables_Extended> Enumerate()
        {
            // This streams rows through a data reader, so the query runs only when the sequence is
            // read.
            return this.ExecuteDataReader<Tables.Deployables_Extended>();
        }
    }
}
