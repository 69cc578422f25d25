/*
 * Fetches one action by action group id and sequence number. The ExecuteDataTable result is
 * converted to ActionGroupActions_Extended rows, and only the first is kept, or the default value
 * when there is none.
 */
using System;
using System.Data;
using System.Linq;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Plans_GetAction : WrappedStoredProcedure<StandardDataFactory>
    {
    
        public Plans_GetAction(int? ActionGroup_Id, int? Action_Sequence)
        {
            base.AddParam("@ActionGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ActionGroup_Id);
            base.AddParam("@Action_Sequence", DbType.Int32, 0, ParameterDirection.Input, Action_Sequence);
        }
        
        public Tables.ActionGroupActions_Extended Execute()
        {
            return base.ExecuteDataTable().AsStrongTyped<Tables.ActionGroupActions_Extended>().FirstOrDefault();
        }
    }
}
