/*
 * Wraps a stored procedure that takes one nullable execution id. Execute runs it through
 * ExecuteNonQuery and returns nothing, so the caller gets no status back.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
	/// <summary>
	/// Represents the Executions_BeginExecution stored procedure.
	/// </summary>
	public class Executions_BeginExecution : WrappedStoredProcedure<StandardDataFactory>
	{
		public Executions_BeginExecution(Int32? Execution_Id)
		{
			this.AddParam("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id);
		}

		public void Execute()
		{
			this.ExecuteNonQuery();
		}
	}
}
