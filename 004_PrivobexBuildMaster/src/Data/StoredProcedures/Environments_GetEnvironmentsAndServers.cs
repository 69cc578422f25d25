/*
 * Wraps a stored procedure that takes two one-character indicator parameters and returns three
 * result tables: Environments, EnvironmentServers_Extended and Servers. The constructor registers
 * both parameters. Execute runs the procedure once into a DataSet. The nested output class keeps
 * that DataSet and exposes each table as a strongly typed sequence.
 */
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
	/// <summary>
	/// Represents the Environments_GetEnvironmentsAndServers stored procedure.
	/// </summary>
	public class Environments_GetEnvironmentsAndServers : WrappedStoredProcedure<StandardDataFactory>
	{
		public Environments_GetEnvironmentsAndServers(string IncludeInactive_Environments_Indicator, string IncludeInactive_Servers_Indicator)
		{
			this.AddParam("@IncludeInactive_Environments_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInactive_Environments_Indicator);
			this.AddParam("@IncludeInactive_Servers_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInactive_Servers_Indicator);
		}

		public Environments_GetEnvironmentsAndServers_Output Execute()
		{
			// The three names passed here must match the keys the output properties use, because
			// each property looks up its table by the same string.
			return new Environments_GetEnvironmentsAndServers_Output(this.ExecuteDataSet("Environments", "EnvironmentServers_Extended", "Servers"));
		}

		public sealed class Environments_GetEnvironmentsAndServers_Output
		{
			private DataSet dataSet;

			internal Environments_GetEnvironmentsAndServers_Output(DataSet dataSet)
			{
				this.dataSet = dataSet;
			}

			public IEnumerable<Tables.Environments> Environments
			{
				get
				{
					// Each read converts the table again; the output object keeps only the DataSet
					// and caches nothing.
					return this.dataSet.Tables["Environments"].AsStrongTyped<Tables.Environments>();
				}
			}

			public IEnumerable<Tables.EnvironmentServers_Extended> EnvironmentServers_Extended
			{
				get
				{
					return this.dataSet.Tables["EnvironmentServers_Extended"].AsStrongTyped<Tables.EnvironmentServers_Extended>();
				}
			}

			public IEnumerable<Tables.Servers> Servers
			{
				get
				{
					return this.dataSet.Tables["Servers"].AsStrongTyped<Tables.Servers>();
				}
			}
		}
	}
}
