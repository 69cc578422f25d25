/*
 * Wraps a stored procedure that takes an execution id, scope sequence, level, text and date for
 * one log entry. Execute runs it through ExecuteNonQuery and returns nothing.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
	/// <summary>
	/// Represents the Executions_AddLogEntry stored procedure.
	/// </summary>
	public class Executions_AddLogEntry : WrappedStoredProcedure<StandardDataFactory>
	{
		public Executions_AddLogEntry(Int32? Execution_Id, Int32? Scope_Sequence, Int32? LogEntry_Level, byte[] LogEntry_Text, DateTime? LogEntry_Date)
		{
			this.AddParam("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id);
			this.AddParam("@Scope_Sequence", DbType.Int32, 0, ParameterDirection.Input, Scope_Sequence);
			this.AddParam("@LogEntry_Level", DbType.Int32, 0, ParameterDirection.Input, LogEntry_Level);
			// The text arrives as a byte array sent as DbType.Binary with size -1, so any encoding
			// of the text happens in the caller, not here.
			this.AddParam("@LogEntry_Text", DbType.Binary, -1, ParameterDirection.Input, LogEntry_Text);
			this.AddParam("@LogEntry_Date", DbType.DateTime, 0, ParameterDirection.Input, LogEntry_Date);
		}

		public void Execute()
		{
			this.ExecuteNonQuery();
		}
	}
}
