using System;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;
using System.Data;
using System.Data.SqlClient;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Promotes all dependents based on the specific build's Application ID, Release Number (optional), Build Number (optional),
    /// and the environment to deploy the dependent build to.
    /// 
    /// If the release number / build number is not present, then the most recent release/build for the specified application ID will come into effect.
    /// Warning: if the release number or build number is not present in the search, this may have far-reaching effects and you should take caution in that if you create
    /// a new release / build, the results of this may be undesired.
    /// 
    /// This stored procedure wraps the usp_Builds_PromoteDependents stored procedure.
    /// </summary>
    public class Builds_PromoteDependents : WrappedStoredProcedure<StandardDataFactory>
    {

        /// <summary>
        /// A null release or build number makes the procedure act on the most recent one, so give
        /// both to avoid affecting builds created later.
        /// </summary>
        public Builds_PromoteDependents(int? Application_Id, string Release_Number, string Build_Number
            , DateTime? ExecutionStart_Date, string OverrideApprovals_Indicator, int? From_Environment_Id
            , int? To_Environment_Id, string PromoteFor_Release_Number, string ContinueOnFailedPromote_Indicator)
        {
            AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            AddParam("@Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Build_Number);
            AddParam("@ExecutionStart_Date", DbType.DateTime, 0, ParameterDirection.Input, ExecutionStart_Date);
            // A single-character indicator flag for overriding approvals; combined with a null
            // release or build it can act on builds that were never reviewed.
            AddParam("@OverrideApprovals_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, OverrideApprovals_Indicator);
            AddParam("@From_Environment_Id", DbType.Int32, 0, ParameterDirection.Input, From_Environment_Id);
            AddParam("@To_Environment_Id", DbType.Int32, 0, ParameterDirection.Input, To_Environment_Id);
            // Both the release number and PromoteFor_Release_Number are capped at 10 characters.
            AddParam("@PromoteFor_Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, PromoteFor_Release_Number);
            // A single-character indicator flag for continuing after a promotion fails.
            AddParam("@ContinueOnFailedPromote_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, ContinueOnFailedPromote_Indicator);
        }

        /// <summary>
        /// Executes the stored procedure.
        /// </summary>
        public void Execute()
        {
            // Returns nothing; how each dependent promotion turned out has to be read back
            // separately.
            base.ExecuteNonQuery();
        }
    }
}
