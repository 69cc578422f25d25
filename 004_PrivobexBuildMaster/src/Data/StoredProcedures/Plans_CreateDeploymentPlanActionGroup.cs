/*
 * Creates an action group inside a deployment plan. It binds the plan, deployable, sequence,
 * server, active flag, group name, description and an XML predicate as inputs, plus two
 * InputOutput ids. It then runs the procedure and exposes the ids written back through two
 * properties.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Plans_CreateDeploymentPlanActionGroup : WrappedStoredProcedure<StandardDataFactory>
    {
    
        public Plans_CreateDeploymentPlanActionGroup(int? DeploymentPlan_Id, string Deployable_Name, int? Deployable_Application_Id, int? DeploymentPlanActionGroup_Sequence, int? Server_Id, string Server_Variable_Name, string Active_Indicator, string ActionGroup_Name, string ActionGroup_Description, string Predicate_Configuration, int? DeploymentPlanActionGroup_Id, int? ActionGroup_Id)
        {
            base.AddParam("@DeploymentPlan_Id", DbType.Int32, 0, ParameterDirection.Input, DeploymentPlan_Id);
            // The deployable is identified by a name capped at 50 together with an application id.
            // The server is given separately as an id and a variable name.
            base.AddParam("@Deployable_Name", DbType.AnsiString, 50, ParameterDirection.Input, Deployable_Name);
            base.AddParam("@Deployable_Application_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Application_Id);
            base.AddParam("@DeploymentPlanActionGroup_Sequence", DbType.Int32, 0, ParameterDirection.Input, DeploymentPlanActionGroup_Sequence);
            base.AddParam("@Server_Id", DbType.Int32, 0, ParameterDirection.Input, Server_Id);
            base.AddParam("@Server_Variable_Name", DbType.AnsiString, 50, ParameterDirection.Input, Server_Variable_Name);
            base.AddParam("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator);
            base.AddParam("@ActionGroup_Name", DbType.AnsiString, 50, ParameterDirection.Input, ActionGroup_Name);
            base.AddParam("@ActionGroup_Description", DbType.AnsiString, -1, ParameterDirection.Input, ActionGroup_Description);
            // Sent as DbType.Xml, so the string is expected to be well-formed XML.
            base.AddParam("@Predicate_Configuration", DbType.Xml, 0, ParameterDirection.Input, Predicate_Configuration);
            // Both ids are InputOutput: the values passed in are sent and then replaced by what
            // the procedure sets. Read them through the properties below.
            base.AddParam("@DeploymentPlanActionGroup_Id", DbType.Int32, 0, ParameterDirection.InputOutput, DeploymentPlanActionGroup_Id);
            base.AddParam("@ActionGroup_Id", DbType.Int32, 0, ParameterDirection.InputOutput, ActionGroup_Id);
        }
        
        /// <summary>
        /// Execute returns nothing, so callers must call Execute first and then read these
        /// properties to get the written-back ids.
        /// </summary>
        public int? DeploymentPlanActionGroup_Id { get { return base.GetParamVal<int?>("@DeploymentPlanActionGroup_Id"); } }

        public int? ActionGroup_Id { get { return base.GetParamVal<int?>("@ActionGroup_Id"); } }

        public void Execute()
        {
            base.ExecuteNonQuery();
        }
    }
}
