using System;
using System.Data;
using Privobex.BuildMaster.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Provides a strongly-typed method of executing the Builds_CreateDependentBuilds stored procedure.
    /// </summary>
    public class Builds_CreateDependentBuilds : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Builds_CreateDependentBuilds" /> class.
        /// </summary>
        /// <param name="Application_Id">Value for the Application_Id parameter.</param>
        /// <param name="Release_Number">Value for the Release_Number parameter.</param>
        /// <param name="Build_Number">Value for the Build_Number parameter.</param>
        /// <param name="ExecutionStart_Date">Value for the ExecutionStart_Date parameter.</param>
        /// <param name="OverrideApprovals_Indicator">Value for the OverrideApprovals_Indicator parameter.</param>
        /// <param name="Variables_Xml">Value for the Variables_Xml parameter.</param>
        /// <param name="PromoteFor_Release_Number">Value for the PromoteFor_Release_Number parameter.</param>
        /// <param name="ContinueOnFail_Indicator">Value for the ContinueOnFail_Indicator parameter.</param>
        public Builds_CreateDependentBuilds(int? Application_Id, string Release_Number, string Build_Number, DateTime? ExecutionStart_Date, string OverrideApprovals_Indicator, string Variables_Xml, string PromoteFor_Release_Number, string ContinueOnFail_Indicator)
        {
            // The build named by the first three parameters is the source; the procedure decides
            // which dependent builds to create from it.
            base.AddParam("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id);
            base.AddParam("@Release_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, Release_Number);
            base.AddParam("@Build_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, Build_Number);
            base.AddParam("@ExecutionStart_Date", System.Data.DbType.DateTime, 0, System.Data.ParameterDirection.Input, ExecutionStart_Date);
            // The override and continue-on-fail flags are fixed one-character ANSI indicators.
            base.AddParam("@OverrideApprovals_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, OverrideApprovals_Indicator);
            // Variables_Xml must be well-formed XML or null.
            base.AddParam("@Variables_Xml", System.Data.DbType.Xml, 0, System.Data.ParameterDirection.Input, Variables_Xml);
            // PromoteFor_Release_Number is limited to 10 ANSI characters, the same as the other
            // release numbers.
            base.AddParam("@PromoteFor_Release_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, PromoteFor_Release_Number);
            base.AddParam("@ContinueOnFail_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, ContinueOnFail_Indicator);
        }

        /// <summary>
        /// Executes the stored procedure without returning any data.
        /// </summary>
        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
}
