/*
 * Wraps a stored procedure that takes a nullable group server id and a one-character indicator,
 * and returns Tables.Servers rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
	/// <summary>
	/// Represents the Environments_GetServersInGroup stored procedure.
	/// </summary>
	public class Environments_GetServersInGroup : WrappedStoredProcedure<StandardDataFactory>
	{
		public Environments_GetServersInGroup(Int32? ServerGroup_Server_Id, string IncludeInactive_Indicator)
		{
			this.AddParam("@ServerGroup_Server_Id", DbType.Int32, 0, ParameterDirection.Input, ServerGroup_Server_Id);
			this.AddParam("@IncludeInactive_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInactive_Indicator);
		}

		/// <summary>
		/// Execute converts a whole filled DataTable, while Enumerate below reads the same row type
		/// through ExecuteDataReader; both return an IEnumerable.
		/// </summary>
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
