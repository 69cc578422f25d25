/*
 * Creates or updates one action within an action group. Fourteen values are bound, covering server
 * targets, descriptions, flags, XML configuration, a retry count and an extension configuration
 * id. The procedure runs as a non-query, and the action's sequence number is returned from an
 * InputOutput parameter.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Plans_CreateOrUpdateAction : WrappedStoredProcedure<StandardDataFactory>
    {
    
        public Plans_CreateOrUpdateAction(int? ActionGroup_Id, int? Action_Sequence, int? Server_Id, string Server_Variable_Name, string Long_Description, string ResumeNextOnFailure_Indicator, string Action_Configuration, string Short_Description, string Active_Indicator, int? Retry_Count, string LogFailureAsWarning_Indicator, int? Target_Server_Id, string Target_Server_Variable_Name, int? ExtensionConfiguration_Id)
        {
            base.AddParam("@ActionGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ActionGroup_Id);
            // Action_Sequence is the only InputOutput parameter. The value passed in is sent, and
            // the value the procedure writes back is what Execute returns.
            base.AddParam("@Action_Sequence", DbType.Int32, 0, ParameterDirection.InputOutput, Action_Sequence);
            base.AddParam("@Server_Id", DbType.Int32, 0, ParameterDirection.Input, Server_Id);
            base.AddParam("@Server_Variable_Name", DbType.AnsiString, 50, ParameterDirection.Input, Server_Variable_Name);
            // Long_Description is capped at 500 and Short_Description at 100, while the action
            // configuration goes as XML with size 0.
            base.AddParam("@Long_Description", DbType.AnsiString, 500, ParameterDirection.Input, Long_Description);
            // The three indicators, ResumeNextOnFailure, Active and LogFailureAsWarning, are each
            // a single fixed-length ANSI character.
            base.AddParam("@ResumeNextOnFailure_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, ResumeNextOnFailure_Indicator);
            base.AddParam("@Action_Configuration", DbType.Xml, 0, ParameterDirection.Input, Action_Configuration);
            base.AddParam("@Short_Description", DbType.AnsiString, 100, ParameterDirection.Input, Short_Description);
            base.AddParam("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator);
            base.AddParam("@Retry_Count", DbType.Int32, 0, ParameterDirection.Input, Retry_Count);
            base.AddParam("@LogFailureAsWarning_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, LogFailureAsWarning_Indicator);
            // A target server id and a target variable name are bound separately from the
            // Server_Id and Server_Variable_Name pair above.
            base.AddParam("@Target_Server_Id", DbType.Int32, 0, ParameterDirection.Input, Target_Server_Id);
            base.AddParam("@Target_Server_Variable_Name", DbType.AnsiString, 50, ParameterDirection.Input, Target_Server_Variable_Name);
            base.AddParam("@ExtensionConfiguration_Id", DbType.Int32, 0, ParameterDirection.Input, ExtensionConfiguration_Id);
        }
        
        public int? Action_Sequence { get { return base.GetParamVal<int?>("@Action_Sequence"); } }

        /// <summary>
        /// Runs the call first and then reads Action_Sequence, so the result is the written-back
        /// value, which is typed int? and may be null.
        /// </summary>
        public int? Execute()
        {
            this.ExecuteNonQuery();
            
            return this.Action_Sequence;
        }
    }
}
