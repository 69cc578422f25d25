/*
 * Wraps a stored procedure that takes only a nullable environment id. Execute runs it through
 * ExecuteNonQuery and hands nothing back, not even a count of affected rows.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
	/// <summary>
	/// Represents the Environments_UndeleteEnvironment stored procedure.
	/// </summary>
	public class Environments_UndeleteEnvironment : WrappedStoredProcedure<StandardDataFactory>
	{
		public Environments_UndeleteEnvironment(Int32? Environment_Id)
		{
			this.AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
		}

		public void Execute()
		{
			this.ExecuteNonQuery();
		}
	}
}
