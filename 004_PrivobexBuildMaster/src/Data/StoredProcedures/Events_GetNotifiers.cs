/*
 * Wraps a stored procedure that takes a nullable start date and returns two tables, EventNotifiers
 * and EventOccurenceDetails. Execute fills one DataSet, and the nested output class exposes each
 * table as a strongly typed sequence found by name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
	/// <summary>
	/// Represents the Events_GetNotifiers stored procedure.
	/// </summary>
	public class Events_GetNotifiers : WrappedStoredProcedure<StandardDataFactory>
	{
		public Events_GetNotifiers(DateTime? From_Date)
		{
			this.AddParam("@From_Date", DbType.DateTime, 0, ParameterDirection.Input, From_Date);
		}

		public Events_GetNotifiers_Output Execute()
		{
			// These names are the lookup keys for the two properties below; the output object
			// keeps the whole DataSet.
			return new Events_GetNotifiers_Output(this.ExecuteDataSet("EventNotifiers", "EventOccurenceDetails"));
		}

		public sealed class Events_GetNotifiers_Output
		{
			private DataSet dataSet;

			internal Events_GetNotifiers_Output(DataSet dataSet)
			{
				this.dataSet = dataSet;
			}

			public IEnumerable<Tables.EventNotifiers> EventNotifiers
			{
				get
				{
					return this.dataSet.Tables["EventNotifiers"].AsStrongTyped<Tables.EventNotifiers>();
				}
			}

			public IEnumerable<Tables.EventOccurenceDetails> EventOccurenceDetails
			{
				get
				{
					return this.dataSet.Tables["EventOccurenceDetails"].AsStrongTyped<Tables.EventOccurenceDetails>();
				}
			}
		}
	}
}
