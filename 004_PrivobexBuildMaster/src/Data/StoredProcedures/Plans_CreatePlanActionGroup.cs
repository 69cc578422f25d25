/*
 * Creates a plan action group through the wrapped stored procedure and returns the ids it
 * produces. Build it with the group's deployable, environment, application, sequence, server,
 * flags, name, description and predicate XML, call Execute, then read PlanActionGroup_Id and
 * ActionGroup_Id. The two id parameters are InputOutput, so the caller passes a starting value,
 * often null, and the procedure's values replace it once the call is done.
 */
using System;
using System.Data;
using static Privobex.BuildMaster.Data.Tables;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Plans_CreatePlanActionGroup : WrappedStoredProcedure<StandardDataFactory>
    {
        public Plans_CreatePlanActionGroup(int? Deployable_Id, int? Environment_Id, int? Application_Id, int? PlanActionGroup_Sequence, int? Server_Id, string Server_Variable_Name, string Active_Indicator, string ActionGroup_Name, string ActionGroup_Description, string Predicate_Configuration, int? PlanActionGroup_Id, int? ActionGroup_Id)
        {
            this.AddParam("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Deployable_Id);
            this.AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Environment_Id);
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Application_Id);
            this.AddParam("@PlanActionGroup_Sequence", DbType.Int32, 0, ParameterDirection.Input, (object)PlanActionGroup_Sequence);
            this.AddParam("@Server_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Server_Id);
            // The server variable name and the action group name are both non-Unicode strings with
            // a declared size of 50.
            this.AddParam("@Server_Variable_Name", DbType.AnsiString, 50, ParameterDirection.Input, (object)Server_Variable_Name);
            // The active flag is a single fixed-length non-Unicode character.
            this.AddParam("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, (object)Active_Indicator);
            this.AddParam("@ActionGroup_Name", DbType.AnsiString, 50, ParameterDirection.Input, (object)ActionGroup_Name);
            // A size of -1 marks an unbounded (max) string, so the description has no length cap.
            this.AddParam("@ActionGroup_Description", DbType.AnsiString, -1, ParameterDirection.Input, (object)ActionGroup_Description);
            // The predicate configuration is typed as XML, so the string should hold well-formed
            // XML.
            this.AddParam("@Predicate_Configuration", DbType.Xml, 0, ParameterDirection.Input, (object)Predicate_Configuration);
            // These two parameters are InputOutput, and the properties below read their values
            // back after Execute.
            this.AddParam("@PlanActionGroup_Id", DbType.Int32, 0, ParameterDirection.InputOutput, (object)PlanActionGroup_Id);
            this.AddParam("@ActionGroup_Id", DbType.Int32, 0, ParameterDirection.InputOutput, (object)ActionGroup_Id);
        }

        public int? PlanActionGroup_Id
        {
            // Before Execute this returns the value that was passed to the constructor, not the id
            // the procedure made.
            get { return this.GetParamVal<int?>("@PlanActionGroup_Id"); }
        }

        public int? ActionGroup_Id
        {
            get { return this.GetParamVal<int?>("@ActionGroup_Id"); }
        }

        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
}
