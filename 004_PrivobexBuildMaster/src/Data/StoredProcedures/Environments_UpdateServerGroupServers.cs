/*
 * Wraps a stored procedure that takes a group server id and a list of server ids held in one
 * string, run through ExecuteNonQuery with nothing returned.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
	/// <summary>
	/// Represents the Environments_UpdateServerGroupServers stored procedure.
	/// </summary>
	public class Environments_UpdateServerGroupServers : WrappedStoredProcedure<StandardDataFactory>
	{
		public Environments_UpdateServerGroupServers(Int32? ServerGroup_Server_Id, string ServerIdsInGroup_Csv)
		{
			this.AddParam("@ServerGroup_Server_Id", DbType.Int32, 0, ParameterDirection.Input, ServerGroup_Server_Id);
			// Size -1 is the usual ADO.NET marker for a max-length value. The list goes through as
			// one string, with no splitting or checking in this class.
			this.AddParam("@ServerIdsInGroup_Csv", DbType.AnsiString, -1, ParameterDirection.Input, ServerIdsInGroup_Csv);
		}

		public void Execute()
		{
			this.ExecuteNonQuery();
		}
	}
}
