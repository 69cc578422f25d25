using System;
using Privobex.Data;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using Privobex.BuildMaster.Data;
using tables = Privobex.BuildMaster.Data.Tables;
namespace Privobex.BuildMaster.Data.StoredProcedures
{
	/// <summary>
	/// Represents the Dashboards_ApplicationOverview stored procedure.
	/// </summary>
	public class Dashboards_ApplicationOverview : WrappedStoredProcedure<StandardDataFactory>
	{
		/// <param name="Application_Id">Maps to @Application_Id parameter which accepts Int32 values.</param>
		public Dashboards_ApplicationOverview(
			System.Int32? Application_Id
		)
		{
			// The nullable value is passed on unchanged. Size 0 is given because Int32 is
			// fixed-width.
			this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
		}
		public Dashboards_ApplicationOverview_Output Execute()
		{
			// The names are given to the result sets in the order the procedure returns them.
			// Reordering this array without changing the procedure attaches the wrong name to each
			// set. The getters below look tables up by these exact strings, so a renamed entry
			// must be renamed there too.
			return new Dashboards_ApplicationOverview_Output(this.ExecuteDataSet(new[]
			{
				"Applications_Extended",
				"Releases_Extended",
				"Builds_Extended",
				"Environments_LatestDeployedReleases",
				"EnvironmentServers_Extended",
				"WorkflowSteps_Extended"
			}));
		}

		/// <summary>
		/// Read-only view over the filled DataSet. It exposes one typed sequence per named result
		/// set.
		/// </summary>
		public sealed class Dashboards_ApplicationOverview_Output
		{
			private DataSet dataSet;
			/// <summary>
			/// The DataSet is kept as-is and nothing is copied up front. Each property call wraps
			/// the named table again, so repeated reads see the table's current rows.
			/// </summary>
			internal Dashboards_ApplicationOverview_Output(DataSet dataSet) { this.dataSet = dataSet; }
			/// <summary>
			/// Wraps the nested [Applications_Extended] table.
			/// </summary>
			public IEnumerable<tables.Applications_Extended> Applications_Extended { get { return Privobex.Data.DataTableExtensions.AsStrongTyped<tables.Applications_Extended>(this.dataSet.Tables["Applications_Extended"]); } }
			/// <summary>
			/// Wraps the nested [Releases_Extended] table.
			/// </summary>
			public IEnumerable<tables.Releases_Extended> Releases_Extended { get { return Privobex.Data.DataTableExtensions.AsStrongTyped<tables.Releases_Extended>(this.dataSet.Tables["Releases_Extended"]); } }
			/// <summary>
			/// Wraps the nested [Builds_Extended] table.
			/// </summary>
			public IEnumerable<tables.Builds_Extended> Builds_Extended { get { return Privobex.Data.DataTableExtensions.AsStrongTyped<tables.Builds_Extended>(this.dataSet.Tables["Builds_Extended"]); } }
			/// <summary>
			/// Wraps the nested [Environments_LatestDeployedReleases] table.
			/// </summary>
			public IEnumerable<tables.Environments_LatestDeployedReleases> Environments_LatestDeployedReleases { get { return Privobex.Data.DataTableExtensions.AsStrongTyped<tables.Environments_LatestDeployedReleases>(this.dataSet.Tables["Environments_LatestDeployedReleases"]); } }
			/// <summary>
			/// Wraps the nested [EnvironmentServers_Extended] table.
			/// </summary>
			public IEnumerable<tables.EnvironmentServers_Extended> EnvironmentServers_Extended { get { return Privobex.Data.DataTableExtensions.AsStrongTyped<tables.EnvironmentServers_Extended>(this.dataSet.Tables["EnvironmentServers_Extended"]); } }
			/// <summary>
			/// Wraps the nested [WorkflowSteps_Extended] table.
			/// </summary>
			public IEnumerable<tables.WorkflowSteps_Extended> WorkflowSteps_Extended { get { return Privobex.Data.DataTableExtensions.AsStrongTyped<tables.WorkflowSteps_Extended>(this.dataSet.Tables["WorkflowSteps_Extended"]); } }
		}
	}
}
