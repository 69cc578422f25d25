using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents the ApplicationGroups_CreateOrUpdateApplicationGroup stored procedure.
    /// </summary>
    public class ApplicationGroups_CreateOrUpdateApplicationGroup : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new <see cref="ApplicationGroups_CreateOrUpdateApplicationGroup"/> instance.
        /// </summary>
        /// <param name="ApplicationGroup_Id">ApplicationGroup_Id value for the stored procedure call.</param>
        /// <param name="ApplicationGroup_Name">ApplicationGroup_Name value for the stored procedure call.</param>
        /// <param name="ApplicationGroup_Description">ApplicationGroup_Description value for the stored procedure call.</param>
        /// <param name="Parent_ApplicationGroup_Id">Parent_ApplicationGroup_Id value for the stored procedure call.</param>
        public ApplicationGroups_CreateOrUpdateApplicationGroup(int? ApplicationGroup_Id, string ApplicationGroup_Name, string ApplicationGroup_Description, int? Parent_ApplicationGroup_Id)
        {
            // The id is InputOutput: the value passed in is sent to the procedure, and after
            // execution the parameter holds whatever id the procedure writes back.
            this.AddParam("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.InputOutput, ApplicationGroup_Id);
            this.AddParam("@ApplicationGroup_Name", DbType.AnsiString, 50, ParameterDirection.Input, ApplicationGroup_Name);
            // A size of -1 leaves the description unbounded.
            this.AddParam("@ApplicationGroup_Description", DbType.AnsiString, -1, ParameterDirection.Input, ApplicationGroup_Description);
            // The parent group id may be null, and it is passed through unchanged.
            this.AddParam("@Parent_ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, Parent_ApplicationGroup_Id);
        }

        /// <summary>
        /// Gets the ApplicationGroup_Id output value of the ApplicationGroups_CreateOrUpdateApplicationGroup stored procedure.
        /// Returns the value of the @ApplicationGroup_Id parameter after the stored procedure was executed.
        /// </summary>
        public int? ApplicationGroup_Id
        {
            get
            {
                // This reads the parameter as it stands, so before Execute it returns the value
                // given to the constructor.
                return this.GetParamVal<int?>("@ApplicationGroup_Id");
            }
        }

        /// <summary>
        /// Executes the ApplicationGroups_CreateOrUpdateApplicationGroup to insert and update data.
        /// </summary>
        public int? Execute()
        {
            // The output parameter is filled only by this call, so it must run before the id is
            // read.
            this.ExecuteNonQuery();
            // This is the id held in the output parameter after execution.
            return ApplicationGroup_Id;
        }
    }
}
