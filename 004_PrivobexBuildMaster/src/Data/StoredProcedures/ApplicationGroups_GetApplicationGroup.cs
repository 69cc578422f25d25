using System;
using System.Linq;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents the ApplicationGroups_GetApplicationGroup stored procedure.
    /// </summary>
    public class ApplicationGroups_GetApplicationGroup : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new <see cref="ApplicationGroups_GetApplicationGroup"/> instance.
        /// </summary>
        /// <param name="ApplicationGroup_Id">ApplicationGroup_Id value for the stored procedure call.</param>
        public ApplicationGroups_GetApplicationGroup(int? ApplicationGroup_Id)
        {
            this.AddParam("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ApplicationGroup_Id);
        }

        /// <summary>
        /// Executes the ApplicationGroups_GetApplicationGroup stored procedure and returns the first Tables.ApplicationGroups row, or null if there is none.
        /// </summary>
        public Tables.ApplicationGroups Execute()
        {
            // If the procedure returns no rows, the result is null and not an exception, so
            // callers must check for null.
            return this.ExecuteDataTable().AsStrongTyped<Tables.ApplicationGroups>().FirstOrDefault();
        }
    }
}
