/*
 * Wraps a stored procedure that takes a nullable start date and returns six tables:
 * EventListeners_ForEvent, EventOccurenceDetails, the listener environment, application and
 * application group tables, and ApplicationWorkflows. Execute fills one DataSet under those names.
 * The nested output class exposes each table as a strongly typed sequence looked up by the same
 * name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
	/// <summary>
	/// Represents the Events_GetEventListeners stored procedure.
	/// </summary>
	public class Events_GetEventListeners : WrappedStoredProcedure<StandardDataFactory>
	{
		public Events_GetEventListeners(DateTime? From_Date)
		{
			// The size is 0 because size does not apply to a date value.
			this.AddParam("@From_Date", DbType.DateTime, 0, ParameterDirection.Input, From_Date);
		}

		public Events_GetEventListeners_Output Execute()
		{
			// The table order here differs from the property order below. Only the names link
			// them, so each property finds its table by key, not by position.
			return new Events_GetEventListeners_Output(this.ExecuteDataSet("EventListeners_ForEvent", "EventOccurenceDetails", "EventListenerEnvironments", "EventListenerApplications", "EventListenerApplicationGroups", "ApplicationWorkflows"));
		}

		public sealed class Events_GetEventListeners_Output
		{
			private DataSet dataSet;

			internal Events_GetEventListeners_Output(DataSet dataSet)
			{
				this.dataSet = dataSet;
			}

			public IEnumerable<Tables.EventListeners_ForEvent> EventListeners_ForEvent
			{
				get
				{
					// Each property read converts its table again, so repeated reads repeat the
					// conversion.
					return this.dataSet.Tables["EventListeners_ForEvent"].AsStrongTyped<Tables.EventListeners_ForEvent>();
				}
			}

			public IEnumerable<Tables.EventOccurenceDetails> EventOccurenceDetails
			{
				get
				{
					return this.dataSet.Tables["EventOccurenceDetails"].AsStrongTyped<Tables.EventOccurenceDetails>();
				}
			}

			public IEnumerable<Tables.EventListenerEnvironments> EventListenerEnvironments
			{
				get
				{
					return this.dataSet.Tables["EventListenerEnvironments"].AsStrongTyped<Tables.EventListenerEnvironments>();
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

			public IEnumerable<Tables.ApplicationWorkflows> ApplicationWorkflows
			{
				get
				{
					return this.dataSet.Tables["ApplicationWorkflows"].AsStrongTyped<Tables.ApplicationWorkflows>();
				}
			}
		}
	}
}
