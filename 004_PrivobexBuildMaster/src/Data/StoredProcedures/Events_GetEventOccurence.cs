/*
 * Wraps a stored procedure that takes one nullable event occurrence id and returns two tables,
 * EventOccurences_Extended and EventOccurenceDetails. Execute fills a DataSet under those names,
 * and the nested output class exposes each table as a strongly typed sequence.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
	/// <summary>
	/// Represents the Events_GetEventOccurence stored procedure.
	/// </summary>
	public class Events_GetEventOccurence : WrappedStoredProcedure<StandardDataFactory>
	{
		public Events_GetEventOccurence(Int32? EventOccurence_Id)
		{
			this.AddParam("@EventOccurence_Id", DbType.Int32, 0, ParameterDirection.Input, EventOccurence_Id);
		}

		public Events_GetEventOccurence_Output Execute()
		{
			// Both names must match, character for character, the keys used by the properties
			// below.
			return new Events_GetEventOccurence_Output(this.ExecuteDataSet("EventOccurences_Extended", "EventOccurenceDetails"));
		}

		public sealed class Events_GetEventOccurence_Output
		{
			private DataSet dataSet;

			internal Events_GetEventOccurence_Output(DataSet dataSet)
			{
				this.dataSet = dataSet;
			}

			public IEnumerable<Tables.EventOccurences_Extended> EventOccurences_Extended
			{
				get
				{
					// Nothing is cached; each read converts the table again.
					return this.dataSet.Tables["EventOccurences_Extended"].AsStrongTyped<Tables.EventOccurences_Extended>();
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
