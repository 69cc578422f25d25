/*
 * Updates one plan action group through the wrapped stored procedure, using its active flag, name,
 * description, predicate XML, server, server variable name and deployable. All parameters are
 * input only, so nothing is read back, and it uses the same parameter types and sizes as
 * Plans_CreatePlanActionGroup.
 */
using System;
using System.Data;
using static Privobex.BuildMaster.Data.Tables;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Plans_UpdatePlanActionGroup : WrappedStoredProcedure<StandardDataFactory>
    {
        public Plans_UpdatePlanActionGroup(int? PlanActionGroup_Id, string Active_Indicator, string ActionGroup_Name, string ActionGroup_Description, string Predicate_Configuration, int? Server_Id, string Server_Variable_Name, int? Deployable_Id)
        {
            // The group id selects the row to change, and unlike the create call it is input only.
            this.AddParam("@PlanActionGroup_Id", DbType.Int32, 0, ParameterDirection.Input, (object)PlanActionGroup_Id);
            this.AddParam("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, (object)Active_Indicator);
            this.AddParam("@ActionGroup_Name", DbType.AnsiString, 50, ParameterDirection.Input, (object)ActionGroup_Name);
            // A size of -1 marks an unbounded (max) string, while the name is limited to 50
            // characters.
            this.AddParam("@ActionGroup_Description", DbType.AnsiString, -1, ParameterDirection.Input, (object)ActionGroup_Description);
            // The predicate configuration is sent as XML, so the string should hold well-formed
            // XML.
            this.AddParam("@Predicate_Configuration", DbType.Xml, 0, ParameterDirection.Input, (object)Predicate_Configuration);
            this.AddParam("@Server_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Server_Id);
            this.AddParam("@Server_Variable_Name", DbType.AnsiString, 50, ParameterDirection.Input, (object)Server_Variable_Name);
            this.AddParam("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Deployable_Id);
        }

        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
}
