/*
 * Wraps a stored procedure that takes a nullable server id and a one-character restricted
 * indicator, run through ExecuteNonQuery with no value returned.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
	/// <summary>
	/// Represents the Environments_SetRestrictedServer stored procedure.
	/// </summary>
	public class Environments_SetRestrictedServer : WrappedStoredProcedure<StandardDataFactory>
	{
		public Environments_SetRestrictedServer(Int32? Server_Id, string Restricted_Indicator)
		{
			this.AddParam("@Server_Id", DbType.Int32, 0, ParameterDirection.Input, Server_Id);
			// Declared as fixed length 1, so the indicator is a single character.
			this.AddParam("@Restricted_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Restricted_Indicator);
		}

		public void Execute()
		{
			this.ExecuteNonQuery();
		}
	}
}
