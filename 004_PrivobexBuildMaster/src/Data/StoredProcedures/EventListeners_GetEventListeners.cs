/*
 * Wraps a stored procedure that takes an owner user name and returns the same five tables as
 * EventListeners_GetEventListener: EventListeners_Extended and the application, application group,
 * environment and event tables. Execute fills one DataSet, and the nested output class exposes
 * each table by name as a strongly typed sequence.
 */
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
	/// <summary>
	/// Represents the EventListeners_GetEventListeners stored procedure.
	/// </summary>
	public class EventListeners_GetEventListeners : WrappedStoredProcedure<StandardDataFactory>
	{
		public EventListeners_GetEventListeners(string Owner_User_Name)
		{
			// Declared as ANSI text of at most 255 characters, the same size used for the owner in
			// EventListeners_CreateOrUpdateEventListeners.
			this.AddParam("@Owner_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, Owner_User_Name);
		}

		public EventListeners_GetEventListeners_Output Execute()
		{
			// The five names are the keys used by the properties below; if a name is missing from
			// the DataSet, the Tables indexer returns null.
			return new EventListeners_GetEventListeners_Output(this.ExecuteDataSet("EventListeners_Extended", "EventListenerApplications", "EventListenerApplicationGroups", "EventListenerEnvironments", "EventListenerEvents"));
		}

		public sealed class EventListeners_GetEventListeners_Output
		{
			private DataSet dataSet;

			internal EventListeners_GetEventListeners_Output(DataSet dataSet)
			{
				this.dataSet = dataSet;
			}

			public IEnumerable<Tables.EventListeners_Extended> EventListeners_Extended
			{
				get
				{
					// Nothing is cached; each read converts the table again.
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
