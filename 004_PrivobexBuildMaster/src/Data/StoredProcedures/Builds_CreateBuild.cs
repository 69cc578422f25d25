using System;
using System.Data;
using Privobex.BuildMaster.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Provides a strongly-typed method of executing the Builds_CreateBuild stored procedure.
    /// </summary>
    public class Builds_CreateBuild : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Builds_CreateBuild" /> class.
        /// </summary>
        /// <param name="Application_Id">Value for the Application_Id parameter.</param>
        /// <param name="Release_Number">Value for the Release_Number parameter.</param>
        /// <param name="PromoteBuild_Indicator">Value for the PromoteBuild_Indicator parameter.</param>
        /// <param name="StartExecution_Indicator">Value for the StartExecution_Indicator parameter.</param>
        /// <param name="ExecutionStart_Date">Value for the ExecutionStart_Date parameter.</param>
        /// <param name="Requested_Build_Number">Value for the Requested_Build_Number parameter.</param>
        /// <param name="BuildVariables_Xml">Value for the BuildVariables_Xml parameter.</param>
        /// <param name="PromotionVariables_Xml">Value for the PromotionVariables_Xml parameter.</param>
        /// <param name="ExecutionVariables_Xml">Value for the ExecutionVariables_Xml parameter.</param>
        /// <param name="BuildImporter_Configuration">Value for the BuildImporter_Configuration parameter.</param>
        /// <param name="Build_Number">Value for the Build_Number parameter.</param>
        public Builds_CreateBuild(int? Application_Id, string Release_Number, string PromoteBuild_Indicator, string StartExecution_Indicator, DateTime? ExecutionStart_Date, string Requested_Build_Number, string BuildVariables_Xml, string PromotionVariables_Xml, string ExecutionVariables_Xml, string BuildImporter_Configuration, string Build_Number)
        {
            // Only Build_Number is InputOutput; every other parameter is input and is not read
            // back after the call.
            base.AddParam("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id);
            base.AddParam("@Release_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, Release_Number);
            // The promote and start-execution flags are fixed one-character ANSI indicators.
            base.AddParam("@PromoteBuild_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, PromoteBuild_Indicator);
            base.AddParam("@StartExecution_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, StartExecution_Indicator);
            // A null ExecutionStart_Date is passed as a database null; what null means for the
            // start time is decided by the procedure.
            base.AddParam("@ExecutionStart_Date", System.Data.DbType.DateTime, 0, System.Data.ParameterDirection.Input, ExecutionStart_Date);
            // Requested_Build_Number is a separate input from Build_Number. Both are limited to 10
            // ANSI characters.
            base.AddParam("@Requested_Build_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, Requested_Build_Number);
            // The four variable and configuration values are typed as XML, so each must be
            // well-formed XML or null.
            base.AddParam("@BuildVariables_Xml", System.Data.DbType.Xml, 0, System.Data.ParameterDirection.Input, BuildVariables_Xml);
            base.AddParam("@PromotionVariables_Xml", System.Data.DbType.Xml, 0, System.Data.ParameterDirection.Input, PromotionVariables_Xml);
            base.AddParam("@ExecutionVariables_Xml", System.Data.DbType.Xml, 0, System.Data.ParameterDirection.Input, ExecutionVariables_Xml);
            base.AddParam("@BuildImporter_Configuration", System.Data.DbType.Xml, 0, System.Data.ParameterDirection.Input, BuildImporter_Configuration);
            // The number of the build actually created is written back into this parameter and can
            // differ from Requested_Build_Number.
            base.AddParam("@Build_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.InputOutput, Build_Number);
        }
        public string Build_Number
        {
            get { return base.GetParamVal<string>("@Build_Number"); }
        }

        /// <summary>
        /// Executes the stored procedure.
        /// </summary>
        /// <returns>The value of the Build_Number parameter.</returns>
        public string Execute()
        {
            // The returned build number is read only after ExecuteNonQuery has run, so it holds
            // the value the procedure wrote.
            this.ExecuteNonQuery();
            return this.Build_Number;
        }
    }
}
