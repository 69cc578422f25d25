using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents the AdminEdit_UpdatePromotionStatus stored procedure.
    /// </summary>
    public class AdminEdit_UpdatePromotionStatus : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new <see cref="AdminEdit_UpdatePromotionStatus"/> instance.
        /// </summary>
        /// <param name="Application_Id">Application_Id value for the stored procedure call.</param>
        /// <param name="Release_Number">Release_Number value for the stored procedure call.</param>
        /// <param name="Build_Number">Build_Number value for the stored procedure call.</param>
        /// <param name="Environment_Id">Environment_Id value for the stored procedure call.</param>
        /// <param name="PromotionStatus_Name">PromotionStatus_Name value for the stored procedure call.</param>
        public AdminEdit_UpdatePromotionStatus(int? Application_Id, string Release_Number, string Build_Number, int? Environment_Id, string PromotionStatus_Name)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            this.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            this.AddParam("@Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Build_Number);
            // The environment id narrows the promotion to one target environment of the build.
            this.AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
            // The promotion status name allows up to 20 non-Unicode characters, wider than the
            // build status limit of 8.
            this.AddParam("@PromotionStatus_Name", DbType.AnsiString, 20, ParameterDirection.Input, PromotionStatus_Name);
        }

        /// <summary>
        /// Executes the AdminEdit_UpdatePromotionStatus to insert and update data.
        /// </summary>
        public void Execute()
        {
            // Nothing is returned.
            this.ExecuteNonQuery();
        }
    }
}
