using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents the AdminEdit_UpdateReleaseStatus stored procedure.
    /// </summary>
    public class AdminEdit_UpdateReleaseStatus : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new <see cref="AdminEdit_UpdateReleaseStatus"/> instance.
        /// </summary>
        /// <param name="Application_Id">Application_Id value for the stored procedure call.</param>
        /// <param name="Release_Number">Release_Number value for the stored procedure call.</param>
        /// <param name="ReleaseStatus_Name">ReleaseStatus_Name value for the stored procedure call.</param>
        public AdminEdit_UpdateReleaseStatus(int? Application_Id, string Release_Number, string ReleaseStatus_Name)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            // The release is addressed by application id and release number.
            this.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            // The release status name is capped at 9 non-Unicode characters.
            this.AddParam("@ReleaseStatus_Name", DbType.AnsiString, 9, ParameterDirection.Input, ReleaseStatus_Name);
        }

        /// <summary>
        /// Executes the AdminEdit_UpdateReleaseStatus to insert and update data.
        /// </summary>
        public void Execute()
        {
            // No result comes back, so the outcome is known only by whether an exception is
            // thrown.
            this.ExecuteNonQuery();
        }
    }
}
