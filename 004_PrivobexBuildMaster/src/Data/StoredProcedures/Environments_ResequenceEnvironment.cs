/*
 * Wraps a stored procedure that takes an environment id and a new sequence number, both nullable
 * Int32 values. Execute runs it through ExecuteNonQuery and returns nothing, so no row count or
 * result reaches the caller.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
	/// <summary>
	/// Represents the Environments_ResequenceEnvironment stored procedure.
	/// </summary>
	public class Environments_ResequenceEnvironment : WrappedStoredProcedure<StandardDataFactory>
	{
		public Environments_ResequenceEnvironment(Int32? Environment_Id, Int32? New_Environment_Sequence)
		{
			this.AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
			this.AddParam("@New_Environment_Sequence", DbType.Int32, 0, ParameterDirection.Input, New_Environment_Sequence);
		}

		public void Execute()
		{
			this.ExecuteNonQuery();
		}
	}
}
