/*
 * Wraps a stored procedure that takes one one-character indicator and returns Tables.Servers rows.
 * Execute reads them by converting a filled DataTable, and Enumerate reads them through
 * ExecuteDataReader.
 */
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
	/// <summary>
	/// Represents the Environments_GetServers stored procedure.
	/// </summary>
	public class Environments_GetServers : WrappedStoredProcedure<StandardDataFactory>
	{
		public Environments_GetServers(string IncludeInactive_Indicator)
		{
			this.AddParam("@IncludeInactive_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInactive_Indicator);
		}

		public IEnumerable<Tables.Servers> Execute()
		{
			return this.ExecuteDataTable().AsStrongTyped<Tables.Servers>();
		}

		public IEnumerable<Tables.Servers> Enumerate()
		{
			return this.ExecuteDataReader<Tables.Servers>();
		}
	}
}
