/*
 * Wraps a stored procedure that takes a nullable action id and a status name, run through
 * ExecuteNonQuery with nothing returned.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
	/// <summary>
	/// Represents the Executions_CompleteAction stored procedure.
	/// </summary>
	public class Executions_CompleteAction : WrappedStoredProcedure<StandardDataFactory>
	{
		public Executions_CompleteAction(Int32? BuildExecution_ActionGroupAction_Id, string ExecutionStatus_Name)
		{
			this.AddParam("@BuildExecution_ActionGroupAction_Id", DbType.Int32, 0, ParameterDirection.Input, BuildExecution_ActionGroupAction_Id);
			// Declared as ANSI text of size 10, so the status name is expected to fit in ten
			// characters.
			this.AddParam("@ExecutionStatus_Name", DbType.AnsiString, 10, ParameterDirection.Input, ExecutionStatus_Name);
		}

		public void Execute()
		{
			this.ExecuteNonQuery();
		}
	}
}
