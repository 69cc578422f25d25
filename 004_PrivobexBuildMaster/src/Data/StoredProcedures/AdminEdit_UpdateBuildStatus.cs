using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents the AdminEdit_UpdateBuildStatus stored procedure.
    /// </summary>
    public class AdminEdit_UpdateBuildStatus : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new <see cref="AdminEdit_UpdateBuildStatus"/> instance.
        /// </summary>
        /// <param name="Application_Id">Application_Id value for the stored procedure call.</param>
        /// <param name="Release_Number">Release_Number value for the stored procedure call.</param>
        /// <param name="Build_Number">Build_Number value for the stored procedure call.</param>
        /// <param name="BuildStatus_Name">BuildStatus_Name value for the stored procedure call.</param>
        public AdminEdit_UpdateBuildStatus(int? Application_Id, string Release_Number, string Build_Number, string BuildStatus_Name)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            this.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            // The build is addressed by application id, release number and build number together.
            this.AddParam("@Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Build_Number);
            // The status name is capped at 8 non-Unicode characters, so only short status codes
            // fit this parameter.
            this.AddParam("@BuildStatus_Name", DbType.AnsiString, 8, ParameterDirection.Input, BuildStatus_Name);
        }

        /// <summary>
        /// Executes the AdminEdit_UpdateBuildStatus to insert and update data.
        /// </summary>
        public void Execute()
        {
            // Nothing is returned, so callers cannot see the previous status.
            this.ExecuteNonQuery();
        }
    }
}
