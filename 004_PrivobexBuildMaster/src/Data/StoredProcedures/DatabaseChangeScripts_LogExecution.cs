/*
 * Records the outcome of running a change script, with the success flag, log text, and the
 * execution and provider ids. Execute returns the id of the execution record that the procedure
 * writes back.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class DatabaseChangeScripts_LogExecution : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {

        public DatabaseChangeScripts_LogExecution( System.Nullable<int> Script_Id,  string Success_Indicator,  string Log_Text,  System.Nullable<int> Execution_Id,  System.Nullable<int> Provider_Id,  System.Nullable<int> ScriptExecution_Id)
        {
            this.AddParam("@Script_Id", DbType.Int32, 0, ParameterDirection.Input , Script_Id);
            this.AddParam("@Success_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input , Success_Indicator);
            // The log text is an ANSI string with size -1 instead of a fixed length.
            this.AddParam("@Log_Text", DbType.AnsiString, -1, ParameterDirection.Input , Log_Text);
            this.AddParam("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input , Execution_Id);
            this.AddParam("@Provider_Id", DbType.Int32, 0, ParameterDirection.Input , Provider_Id);
            // InputOutput, so the id passed in reaches the procedure, and the value the procedure
            // writes back is what Execute returns.
            this.AddParam("@ScriptExecution_Id", DbType.Int32, 0, ParameterDirection.InputOutput , ScriptExecution_Id);

        }

        public System.Nullable<int> ScriptExecution_Id
        {
            get { return this.GetParamVal< System.Nullable<int>>("@ScriptExecution_Id"); }
        }

        public System.Nullable<int> Execute()
        {
            ExecuteNonQuery();
            return ScriptExecution_Id; 
        }
    }
}
