/*
 * Wraps a stored procedure that takes a nullable server id and a nullable log message count, and
 * returns three tables: Servers, Environments and LogMessages_Extended. Execute fills one DataSet,
 * and the nested output class exposes each table by name as a strongly typed sequence.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
	/// <summary>
	/// Represents the Environments_GetServer stored procedure.
	/// </summary>
	public class Environments_GetServer : WrappedStoredProcedure<StandardDataFactory>
	{
		public Environments_GetServer(Int32? Server_Id, Int32? LogMessage_Count)
		{
			this.AddParam("@Server_Id", DbType.Int32, 0, ParameterDirection.Input, Server_Id);
			this.AddParam("@LogMessage_Count", DbType.Int32, 0, ParameterDirection.Input, LogMessage_Count);
		}

		public Environments_GetServer_Output Execute()
		{
			// Each name passed here is the key a property below uses to find its table, so
			// renaming only one side leaves that property looking up a table that is not in the
			// DataSet.
			return new Environments_GetServer_Output(this.ExecuteDataSet("Servers", "Environments", "LogMessages_Extended"));
		}

		public sealed class Environments_GetServer_Output
		{
			private DataSet dataSet;

			internal Environments_GetServer_Output(DataSet dataSet)
			{
				this.dataSet = dataSet;
			}

			public IEnumerable<Tables.Servers> Servers
			{
				get
				{
					return this.dataSet.Tables["Servers"].AsStrongTyped<Tables.Servers>();
				}
			}

			public IEnumerable<Tables.Environments> Environments
			{
				get
				{
					return this.dataSet.Tables["Environments"].AsStrongTyped<Tables.Environments>();
				}
			}

			public IEnumerable<Tables.LogMessages_Extended> LogMessages_Extended
			{
				get
				{
					return this.dataSet.Tables["LogMessages_Extended"].AsStrongTyped<Tables.LogMessages_Extended>();
				}
			}
		}
	}
}
