using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents the ApplicationGroups_DeleteApplicationGroup stored procedure.
    /// </summary>
    public class ApplicationGroups_DeleteApplicationGroup : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new <see cref="ApplicationGroups_DeleteApplicationGroup"/> instance.
        /// </summary>
        /// <param name="ApplicationGroup_Id">ApplicationGroup_Id value for the stored procedure call.</param>
        public ApplicationGroups_DeleteApplicationGroup(int? ApplicationGroup_Id)
        {
            // Only the group id is sent.
            this.AddParam("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ApplicationGroup_Id);
        }

        /// <summary>
        /// Executes the ApplicationGroups_DeleteApplicationGroup to insert and update data.
        /// </summary>
        public void Execute()
        {
            // No row count is returned.
            this.ExecuteNonQuery();
        }
    }
}
