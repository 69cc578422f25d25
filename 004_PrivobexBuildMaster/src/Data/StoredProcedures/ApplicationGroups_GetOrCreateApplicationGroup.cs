using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents the ApplicationGroups_GetOrCreateApplicationGroup stored procedure.
    /// </summary>
    public class ApplicationGroups_GetOrCreateApplicationGroup : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new <see cref="ApplicationGroups_GetOrCreateApplicationGroup"/> instance.
        /// </summary>
        /// <param name="ApplicationGroup_Name">ApplicationGroup_Name value for the stored procedure call.</param>
        /// <param name="ApplicationGroup_Id">ApplicationGroup_Id value for the stored procedure call.</param>
        public ApplicationGroups_GetOrCreateApplicationGroup(string ApplicationGroup_Name, int? ApplicationGroup_Id)
        {
            this.AddParam("@ApplicationGroup_Name", DbType.AnsiString, 50, ParameterDirection.Input, ApplicationGroup_Name);
            // The id is InputOutput, so it is both sent to the procedure and overwritten by the id
            // it writes back.
            this.AddParam("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.InputOutput, ApplicationGroup_Id);
        }

        /// <summary>
        /// Gets the ApplicationGroup_Id output value of the ApplicationGroups_GetOrCreateApplicationGroup stored procedure.
        /// Returns the value of the @ApplicationGroup_Id parameter after the stored procedure was executed.
        /// </summary>
        public int? ApplicationGroup_Id
        {
            get
            {
                // This reads the current parameter value, which is the constructor's input until
                // Execute has run.
                return this.GetParamVal<int?>("@ApplicationGroup_Id");
            }
        }

        /// <summary>
        /// Executes the ApplicationGroups_GetOrCreateApplicationGroup to insert and update data.
        /// </summary>
        public int? Execute()
        {
            // Execution must come before the read below, or the caller gets back its own input.
            this.ExecuteNonQuery();
            // This id is the value in the output parameter after execution.
            return ApplicationGroup_Id;
        }
    }
}
