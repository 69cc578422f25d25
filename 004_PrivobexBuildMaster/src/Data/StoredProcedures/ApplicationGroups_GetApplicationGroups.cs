using System.Collections.Generic;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents the ApplicationGroups_GetApplicationGroups stored procedure.
    /// </summary>
    public class ApplicationGroups_GetApplicationGroups : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new <see cref="ApplicationGroups_GetApplicationGroups"/> instance.
        /// </summary>
        public ApplicationGroups_GetApplicationGroups()
        {
        }

        /// <summary>
        /// Executes the ApplicationGroups_GetApplicationGroups stored procedure and returns the results as an IEnumerable&lt;Tables.ApplicationGroups&gt;.
        /// </summary>
        public IEnumerable<Tables.ApplicationGroups> Execute()
        {
            // This fills a whole DataTable before returning, which is different from Enumerate.
            return this.ExecuteDataTable().AsStrongTyped<Tables.ApplicationGroups>();
        }

        /// <summary>
        /// Executes the ApplicationGroups_GetApplicationGroups stored procedure and returns the results in an IEnumerable.
        /// </summary>
        public IEnumerable<Tables.ApplicationGroups> Enumerate()
        {
            // This reads rows through a data reader, and the query runs only when the sequence is
            // read.
            return this.ExecuteDataReader<Tables.ApplicationGroups>();
        }
    }
}
