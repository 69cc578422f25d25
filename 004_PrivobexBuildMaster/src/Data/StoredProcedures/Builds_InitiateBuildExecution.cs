using System;
using System.Linq;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;
using System.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Schedules a build to begin development in accordance with the specified deployment plans.
    /// When a build is scheduled, a dependency check is executed.  This entails searching all applications that
    /// depend on the scheduled one to see if there are any associated builds that also need to be deployed to the same
    /// environment as the dependant build.
    /// 
    /// (Note that if a dependant built does not have an eligible host in the specified environment, then its execution
    /// will not be scheduled.)
    /// 
    /// This stored procedure wraps the usp_Builds_InitiateBuildExecution stored procedure.
    /// </summary>
    public class Builds_InitiateBuildExecution : WrappedStoredProcedure<StandardDataFactory>
    {

        /// <summary>
        /// Execution_Id is in/out: what is passed here goes in as the input value, and the id the
        /// procedure assigns comes back through the property below.
        /// </summary>
        public Builds_InitiateBuildExecution(int? Application_Id, string Release_Number, string Build_Number
            , int? Environment_Id, DateTime? Start_Date, string ContinueFromLastFailed_Indicator, string Variables_Xml
            , int? Execution_Id)
        {
            AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            AddParam("@Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Build_Number);
            AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
            AddParam("@Start_Date", DbType.DateTime, 0, ParameterDirection.Input, Start_Date);
            // A single-character indicator flag for continuing from the last failed step.
            AddParam("@ContinueFromLastFailed_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, ContinueFromLastFailed_Indicator);
            // Must be well-formed XML or null, since the parameter is typed as XML.
            AddParam("@Variables_Xml", DbType.Xml, 0, ParameterDirection.Input, Variables_Xml);
            AddParam("@Execution_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Execution_Id);
        }

        /// <summary>
        /// Reads the parameter's current value, so it holds the new id only after Execute has run.
        /// </summary>
        public int? Execution_Id
        {
            get { return GetParamVal<int?>("@Execution_Id"); }
        }

        /// <summary>
        /// Executes the stored procedure and builds the return value(s) from the results.
        /// </summary>
        public int? Execute()
        {
            // Output parameters are filled in only after the command has run, which is why the id
            // is read afterwards.
            base.ExecuteNonQuery();
            return Execution_Id;
        }
    }
}
