/*
 * Wraps a stored procedure that takes an execution id, a deployment plan id and an initiating
 * action id, and returns an id through an input-output parameter. Execute reads that parameter
 * after the call.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
	/// <summary>
	/// Represents the Executions_BeginDeploymentPlan stored procedure.
	/// </summary>
	public class Executions_BeginDeploymentPlan : WrappedStoredProcedure<StandardDataFactory>
	{
		public Executions_BeginDeploymentPlan(Int32? Execution_Id, Int32? DeploymentPlan_Id, Int32? InitiatedBy_BuildExecution_ActionGroupAction_Id, Int32? BuildExecution_DeploymentPlan_Id)
		{
			this.AddParam("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id);
			this.AddParam("@DeploymentPlan_Id", DbType.Int32, 0, ParameterDirection.Input, DeploymentPlan_Id);
			this.AddParam("@InitiatedBy_BuildExecution_ActionGroupAction_Id", DbType.Int32, 0, ParameterDirection.Input, InitiatedBy_BuildExecution_ActionGroupAction_Id);
			// This is the only InputOutput parameter; its value after ExecuteNonQuery is what
			// Execute returns.
			this.AddParam("@BuildExecution_DeploymentPlan_Id", DbType.Int32, 0, ParameterDirection.InputOutput, BuildExecution_DeploymentPlan_Id);
		}

		public Int32? BuildExecution_DeploymentPlan_Id
		{
			get
			{
				return this.GetParamVal<Int32?>("@BuildExecution_DeploymentPlan_Id");
			}
		}

		public Int32? Execute()
		{
			// The order matters: the output value is read only after the procedure has run.
			this.ExecuteNonQuery();
			return this.BuildExecution_DeploymentPlan_Id;
		}
	}
}
