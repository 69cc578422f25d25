/*
 * Wraps a stored procedure that takes a nullable application id and a nullable event count, and
 * returns EventOccurences_Extended rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
	/// <summary>
	/// Represents the Events_GetEventOccurences stored procedure.
	/// </summary>
	public class Events_GetEventOccurences : WrappedStoredProcedure<StandardDataFactory>
	{
		public Events_GetEventOccurences(Int32? Application_Id, Int32? Event_Count)
		{
			this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
			this.AddParam("@Event_Count", DbType.Int32, 0, ParameterDirection.Input, Event_Count);
		}

		/// <summary>
		/// Execute converts a filled DataTable, while Enumerate reads the same row type through
		/// ExecuteDataReader; both return an IEnumerable.
		/// </summary>
		public IEnumerable<Tables.EventOccurences_Extended> Execute()
		{
			return this.ExecuteDataTable().AsStrongTyped<Tables.EventOccurences_Extended>();
		}

		public IEnumerable<Tables.EventOccurences_Extended> Enumerate()
		{
			return this.ExecuteDataReader<Tables.EventOccurences_Extended>();
		}
	}
}
