/*
 * Wraps a stored procedure that takes one nullable event listener id. Execute runs it through
 * ExecuteNonQuery and returns nothing to the caller.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
	/// <summary>
	/// Represents the EventListeners_DeleteEventListener stored procedure.
	/// </summary>
	public class EventListeners_DeleteEventListener : WrappedStoredProcedure<StandardDataFactory>
	{
		public EventListeners_DeleteEventListener(Int32? EventListener_Id)
		{
			this.AddParam("@EventListener_Id", DbType.Int32, 0, ParameterDirection.Input, EventListener_Id);
		}

		public void Execute()
		{
			this.ExecuteNonQuery();
		}
	}
}
