/*
 * Asks the wrapped stored procedure whether an execution can be rerun from its last failed point
 * and returns the answer through two InputOutput parameters. Build it, call Execute, and only then
 * read Eligible_Indicator and IneligibleReason_Text.
 */
using System;
using System.Data;
using static Privobex.BuildMaster.Data.Tables;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Executions_ValidateForReexecutionFromLastFailed : WrappedStoredProcedure<StandardDataFactory>
    {
        public Executions_ValidateForReexecutionFromLastFailed(int? Execution_Id, string Eligible_Indicator, string IneligibleReason_Text)
        {
            this.AddParam("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Execution_Id);
            // A fixed-length, non-Unicode string of one character; the value passed in is also
            // sent to the procedure before it may be overwritten.
            this.AddParam("@Eligible_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.InputOutput, (object)Eligible_Indicator);
            // A size of -1 is the ADO.NET convention for an unbounded (max) string, so the reason
            // text has no length limit.
            this.AddParam("@IneligibleReason_Text", DbType.AnsiString, -1, ParameterDirection.InputOutput, (object)IneligibleReason_Text);
        }

        public string Eligible_Indicator
        {
            // Reads the value back from the parameter after Execute; before that, it holds
            // whatever was passed in.
            get { return this.GetParamVal<string>("@Eligible_Indicator"); }
        }

        public string IneligibleReason_Text
        {
            get { return this.GetParamVal<string>("@IneligibleReason_Text"); }
        }

        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
}
