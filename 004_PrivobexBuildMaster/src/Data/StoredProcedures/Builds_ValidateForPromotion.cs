using System;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;
using System.Data;
using System.Data.SqlClient;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Checks to see if the specified build is eligible for promotion (or for specified promotion).
    /// There should always be an environment supplied with the PromoteTo_Environment_Id parameter, except when a build hasn't yet been promoted.
    /// When a build hasn't yet been promoted, a null value passed for the PromoteTo_Environment_Id will signal the sproc to look check for the first environment in the
    /// release number this build is associated with, and see if the build is eligible for promotion to that environment.
    /// 
    /// This stored procedure wraps the usp_Builds_ValidateForPromotion stored procedure.
    /// </summary>
    public class Builds_ValidateForPromotion : WrappedStoredProcedure<StandardDataFactory>
    {

        /// <summary>
        /// Eligible_Indicator and IneligibleReason_Text are results; the values passed in are only
        /// their starting input and are replaced when Execute runs.
        /// </summary>
        public Builds_ValidateForPromotion(int? Application_Id, string Release_Number, string Build_Number
            , string Eligible_Indicator, string IneligibleReason_Text, string ForcePromotion_Indicator
            , string DependencyContingent_Indicator, int? PromoteTo_Environment_Id)
        {
            AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            AddParam("@Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Build_Number);
            // A single-character flag returned by the procedure to tell whether the build is
            // eligible.
            AddParam("@Eligible_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.InputOutput, Eligible_Indicator);
            // Size -1 is max length, so a long reason is returned in full.
            AddParam("@IneligibleReason_Text", DbType.AnsiString, -1, ParameterDirection.InputOutput, IneligibleReason_Text);
            AddParam("@ForcePromotion_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, ForcePromotion_Indicator);
            AddParam("@DependencyContingent_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, DependencyContingent_Indicator);
            // A null environment is allowed only for a build that has not yet been promoted, in
            // which case the release's first environment is checked.
            AddParam("@PromoteTo_Environment_Id", DbType.Int32, 0, ParameterDirection.Input, PromoteTo_Environment_Id);
        }

        /// <summary>
        /// Reads the output value, so it is meaningful only after Execute has run.
        /// </summary>
        public string Eligible_Indicator
        {
            get { return GetParamVal<string>("@Eligible_Indicator"); }
        }

        public string IneligibleReason_Text
        {
            get { return GetParamVal<string>("@IneligibleReason_Text"); }
        }

        /// <summary>
        /// Executes the stored procedure.
        /// </summary>
        public void Execute()
        {
            // Results come back only through the output parameters; read the two properties after
            // this call.
            base.ExecuteNonQuery();
        }
    }
}
