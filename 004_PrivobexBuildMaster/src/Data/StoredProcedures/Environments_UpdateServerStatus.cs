/*
 * Wraps a stored procedure that takes a nullable server id and a status code, run through
 * ExecuteNonQuery with nothing returned to the caller.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
	/// <summary>
	/// Represents the Environments_UpdateServerStatus stored procedure.
	/// </summary>
	public class Environments_UpdateServerStatus : WrappedStoredProcedure<StandardDataFactory>
	{
		public Environments_UpdateServerStatus(Int32? Server_Id, string ServerStatus_Code)
		{
			this.AddParam("@Server_Id", DbType.Int32, 0, ParameterDirection.Input, Server_Id);
			// Fixed length 5, so the status code is declared as exactly five characters.
			this.AddParam("@ServerStatus_Code", DbType.AnsiStringFixedLength, 5, ParameterDirection.Input, ServerStatus_Code);
		}

		public void Execute()
		{
			this.ExecuteNonQuery();
		}
	}
}
