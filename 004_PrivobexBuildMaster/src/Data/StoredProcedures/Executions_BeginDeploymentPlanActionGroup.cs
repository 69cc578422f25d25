/*
 * Wraps a stored procedure that takes a plan execution id, an action group id and a deployable id,
 * all nullable Int32 values, and runs it through ExecuteNonQuery with nothing returned.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
	/// <summary>
	/// Represents the Executions_BeginDeploymentPlanActionGroup stored procedure.
	/// </summary>
	public class Executions_BeginDeploymentPlanActionGroup : WrappedStoredProcedure<StandardDataFactory>
	{
		public Executions_BeginDeploymentPlanActionGroup(Int32? BuildExecution_DeploymentPlan_Id, Int32? DeploymentPlanActionGroup_Id, Int32? Deployable_Id)
		{
			// Unlike in Executions_BeginDeploymentPlan, this id is input only here, so no value
			// comes back through it.
			this.AddParam("@BuildExecution_DeploymentPlan_Id", DbType.Int32, 0, ParameterDirection.Input, BuildExecution_DeploymentPlan_Id);
			this.AddParam("@DeploymentPlanActionGroup_Id", DbType.Int32, 0, ParameterDirection.Input, DeploymentPlanActionGroup_Id);
			this.AddParam("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id);
		}

		public void Execute()
		{
			this.ExecuteNonQuery();
		}
	}
}
