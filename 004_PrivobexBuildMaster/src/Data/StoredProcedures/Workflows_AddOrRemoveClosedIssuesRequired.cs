/*
 * Wraps Workflows_AddOrRemoveClosedIssuesRequired, passing a workflow id and an environment id as
 * nullable integer inputs with size 0.
 */
using System;
using System.Data.SqlClient;
using System.Data;
namespace Privobex.BuildMaster.Data.StoredProcedures
{
	public class Workflows_AddOrRemoveClosedIssuesRequired : WrappedStoredProc
	{
		public Workflows_AddOrRemoveClosedIssuesRequired(System.Nullable<System.Int32> Workflow_Id, System.Nullable<System.Int32> Environment_Id)
		{
			this.AddParam("@Workflow_Id", DbType.Int32, 0, ParameterDirection.Input, Workflow_Id);
			this.AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
		}
	}
}
