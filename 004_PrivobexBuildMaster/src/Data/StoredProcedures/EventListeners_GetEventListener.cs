/*
 * Wraps a stored procedure that takes one event listener id and returns five tables:
 * EventListeners_Extended and four related tables for applications, application groups,
 * environments and events. Execute fills a single DataSet, naming the tables in that order. The
 * nested output class keeps the DataSet and exposes each table as a strongly typed sequence looked
 * up by name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
	/// <summary>
	/// Represents the EventListeners_GetEventListener stored procedure.
	/// </summary>
	public class EventListeners_GetEventListener : WrappedStoredProcedure<StandardDataFactory>
	{
		public EventListeners_GetEventListener(Int32? EventListener_Id)
		{
			this.AddParam("@EventListener_Id", DbType.Int32, 0, ParameterDirection.Input, EventListener_Id);
		}

		public EventListeners_GetEventListener_Output Execute()
		{
			// These five names are the keys the output properties use. For a property whose name
			// is missing from the DataSet, the Tables indexer returns null.
			return new EventListeners_GetEventListener_Output(this.ExecuteDataSet("EventListeners_Extended", "EventListenerApplications", "EventListenerApplicationGroups", "EventListenerEnvironments", "EventListenerEvents"));
		}

		public sealed class EventListeners_GetEventListener_Output
		{
			private DataSet dataSet;

			internal EventListeners_GetEventListener_Output(DataSet dataSet)
			{
				this.dataSet = dataSet;
			}

			public IEnumerable<Tables.EventListeners_Extended> EventListeners_Extended
			{
				get
				{
					// Each read converts the table anew; nothing is cached in the output object.
					return this.dataSet.Tables["EventListeners_Extended"].AsStrongTyped<Tables.EventListeners_Extended>();
				}
			}

			public IEnumerable<Tables.EventListenerApplications> EventListenerApplications
			{
				get
				{
					return this.dataSet.Tables["EventListenerApplications"].AsStrongTyped<Tables.EventListenerApplications>();
				}
			}

			public IEnumerable<Tables.EventListenerApplicationGroups> EventListenerApplicationGroups
			{
				get
				{
					return this.dataSet.Tables["EventListenerApplicationGroups"].AsStrongTyped<Tables.EventListenerApplicationGroups>();
				}
			}

			public IEnumerable<Tables.EventListenerEnvironments> EventListenerEnvironments
			{
				get
				{
					return this.dataSet.Tables["EventListenerEnvironments"].AsStrongTyped<Tables.EventListenerEnvironments>();
				}
			}

			public IEnumerable<Tables.EventListenerEvents> EventListenerEvents
			{
				get
				{
					return this.dataSet.Tables["EventListenerEvents"].AsStrongTyped<Tables.EventListenerEvents>();
				}
			}
		}
	}
}
