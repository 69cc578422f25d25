/*
 * Wraps usp_Builds_PromoteBuild, an action with no result set. The constructor registers ten input
 * parameters, and Execute runs the procedure and returns nothing, so any failure can only surface
 * from the base ExecuteNonQuery call.
 */
using System;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;
using System.Data;
using System.Data.SqlClient;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Promotes a build to the next environment (based on which environment is the next environment
    /// to be developed to, based on the Releases_FromEnvironment table.)
    /// 
    /// This stored procedure wraps the usp_Builds_PromoteBuild stored procedure.
    /// </summary>
    public class Builds_PromoteBuild : WrappedStoredProcedure<StandardDataFactory>
    {

        public Builds_PromoteBuild(int? Application_Id, string Release_Number, string Build_Number
            , string Comments_Text, DateTime? ExecutionStart_Date, string ForcePromotion_Indicator
            , string DependencyContingent_Indicator, int? PromoteTo_Environment_Id, string Promotion_Variables_Xml
            , string Execution_Variables_Xml)
        {
            // Every parameter is Input only. Unlike the purge or initiate wrappers, nothing is
            // read back after execution.
            AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            AddParam("@Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Build_Number);
            // Comments_Text is declared as ANSI text with a length of 255, while release and build
            // numbers use 10.
            AddParam("@Comments_Text", DbType.AnsiString, 255, ParameterDirection.Input, Comments_Text);
            AddParam("@ExecutionStart_Date", DbType.DateTime, 0, ParameterDirection.Input, ExecutionStart_Date);
            // Both indicators are one-character fixed-length ANSI strings. The values that count
            // as set are defined by the stored procedure, not here.
            AddParam("@ForcePromotion_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, ForcePromotion_Indicator);
            AddParam("@DependencyContingent_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, DependencyContingent_Indicator);
            // A nullable target environment is passed through unchanged, and this class does no
            // check on it.
            AddParam("@PromoteTo_Environment_Id", DbType.Int32, 0, ParameterDirection.Input, PromoteTo_Environment_Id);
            // The two variable sets go to separate parameters as DbType.Xml strings, one for the
            // promotion and one for the execution it starts.
            AddParam("@Promotion_Variables_Xml", DbType.Xml, 0, ParameterDirection.Input, Promotion_Variables_Xml);
            AddParam("@Execution_Variables_Xml", DbType.Xml, 0, ParameterDirection.Input, Execution_Variables_Xml);
        }

        /// <summary>
        /// Executes the stored procedure.
        /// </summary>
        public void Execute()
        {
            base.ExecuteNonQuery();
        }
    }
}
