/*
 * Wraps a stored procedure that takes a plan action id, a level and a text entry, and runs it
 * through ExecuteNonQuery without returning anything.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
	/// <summary>
	/// Represents the Executions_AppendActionLog stored procedure.
	/// </summary>
	public class Executions_AppendActionLog : WrappedStoredProcedure<StandardDataFactory>
	{
		public Executions_AppendActionLog(Int32? BuildExecution_PlanAction_Id, Int32? LogEntry_Level, string LogEntry_Text)
		{
			this.AddParam("@BuildExecution_PlanAction_Id", DbType.Int32, 0, ParameterDirection.Input, BuildExecution_PlanAction_Id);
			this.AddParam("@LogEntry_Level", DbType.Int32, 0, ParameterDirection.Input, LogEntry_Level);
			// Unlike in Executions_AddLogEntry, the text here is an ANSI string of size -1 rather
			// than a byte array.
			this.AddParam("@LogEntry_Text", DbType.AnsiString, -1, ParameterDirection.Input, LogEntry_Text);
		}

		public void Execute()
		{
			this.ExecuteNonQuery();
		}
	}
}
