/*
 * Wraps a stored procedure that takes an environment id and a list of server ids held in one
 * string, run through ExecuteNonQuery with nothing returned.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
	/// <summary>
	/// Represents the Environments_UpdateEnvironmentServers stored procedure.
	/// </summary>
	public class Environments_UpdateEnvironmentServers : WrappedStoredProcedure<StandardDataFactory>
	{
		public Environments_UpdateEnvironmentServers(Int32? Environment_Id, string ServerIdsInEnvironment_Csv)
		{
			this.AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
			// Size -1 is the usual ADO.NET marker for a max-length value. The list passes through
			// as given, with no splitting or checking here.
			this.AddParam("@ServerIdsInEnvironment_Csv", DbType.AnsiString, -1, ParameterDirection.Input, ServerIdsInEnvironment_Csv);
		}

		public void Execute()
		{
			this.ExecuteNonQuery();
		}
	}
}
