/*
 * Sends every editable field of a deployment plan action group to one stored procedure in a single
 * non-query call, and reads nothing back. The constructor registers all fifteen parameters in a
 * fixed order. The call therefore always carries the complete field set, and a caller changing one
 * field must still supply the others. Execute only runs the call.
 */
using System;
using System.Data;
using Privobex.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Plans_UpdateDeploymentPlanActionGroup : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <param name="Active_Indicator"><para>Values:</para><para>Y - Yes</para><para>N - No</para></param>
        /// <param name="Parallel_Indicator"><para>Values:</para><para>Y - Yes</para><para>N - No</para></param>
        /// <param name="OnFailure_Continue_Indicator"><para>Values:</para><para>Y - Yes</para><para>N - No</para></param>
        public Plans_UpdateDeploymentPlanActionGroup(int? DeploymentPlanActionGroup_Id, string Active_Indicator, string ActionGroup_Name, string ActionGroup_Description, string Predicate_Configuration, int? Server_Id, string Server_Variable_Name, string Deployable_Name, int? Deployable_Application_Id, string Iterate_Servers_Indicator, string Iterate_Deployables_Indicator, string Parallel_Indicator, int? OnSuccess_DeploymentPlanActionGroup_Id, int? OnFailure_DeploymentPlanActionGroup_Id, string OnFailure_Continue_Indicator)
        {
            // Identifies the row to update. The other parameters carry its new values.
            AddParam("@DeploymentPlanActionGroup_Id", DbType.Int32, 0, ParameterDirection.Input, DeploymentPlanActionGroup_Id);
            // The indicator parameters are one-character fixed-length ANSI strings. Active,
            // Parallel and OnFailure_Continue are documented as Y or N.
            AddParam("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator);
            AddParam("@ActionGroup_Name", DbType.AnsiString, 50, ParameterDirection.Input, ActionGroup_Name);
            AddParam("@ActionGroup_Description", DbType.AnsiString, -1, ParameterDirection.Input, ActionGroup_Description);
            // Sent with DbType.Xml, so the procedure receives the predicate configuration as XML.
            AddParam("@Predicate_Configuration", DbType.Xml, 0, ParameterDirection.Input, Predicate_Configuration);
            AddParam("@Server_Id", DbType.Int32, 0, ParameterDirection.Input, Server_Id);
            AddParam("@Server_Variable_Name", DbType.AnsiString, 50, ParameterDirection.Input, Server_Variable_Name);
            // The deployable name is capped at 50 ANSI characters and is sent alongside a separate
            // application id.
            AddParam("@Deployable_Name", DbType.AnsiString, 50, ParameterDirection.Input, Deployable_Name);
            AddParam("@Deployable_Application_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Application_Id);
            // The two iterate indicators have no documented values, but they are sized to one
            // character like the others.
            AddParam("@Iterate_Servers_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Iterate_Servers_Indicator);
            AddParam("@Iterate_Deployables_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Iterate_Deployables_Indicator);
            AddParam("@Parallel_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Parallel_Indicator);
            // Success and failure each carry their own target group id as a nullable Int32. A null
            // id is passed through to AddParam as it is.
            AddParam("@OnSuccess_DeploymentPlanActionGroup_Id", DbType.Int32, 0, ParameterDirection.Input, OnSuccess_DeploymentPlanActionGroup_Id);
            AddParam("@OnFailure_DeploymentPlanActionGroup_Id", DbType.Int32, 0, ParameterDirection.Input, OnFailure_DeploymentPlanActionGroup_Id);
            // This is the last parameter and pairs with the failure target id above. It is also
            // documented as Y or N.
            AddParam("@OnFailure_Continue_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, OnFailure_Continue_Indicator);
        }

        /// <summary>
        /// Returns nothing, and the affected-row count is discarded.
        /// </summary>
        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
}
