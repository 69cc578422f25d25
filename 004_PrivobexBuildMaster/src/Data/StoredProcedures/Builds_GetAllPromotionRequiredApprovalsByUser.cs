/*
 * Runs a stored procedure that takes a user name and a group-name list. Every row of its result
 * table is mapped to a typed required-approval record.
 */
using System;
using System.Collections.Generic;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Builds_GetAllPromotionRequiredApprovalsByUser : WrappedStoredProcedure<StandardDataFactory>
    {
        public Builds_GetAllPromotionRequiredApprovalsByUser(String User_Name, String GroupNames_List)
        {
            base.AddParam("@User_Name", System.Data.DbType.AnsiString, 255, System.Data.ParameterDirection.Input, (object)User_Name);
            // The group names travel as one unbounded ANSI string (length -1), so the caller must
            // join them into a single value before passing it.
            base.AddParam("@GroupNames_List", System.Data.DbType.AnsiString, -1, System.Data.ParameterDirection.Input, (object)GroupNames_List);
        }
        
        
        public IEnumerable<Privobex.BuildMaster.Data.Tables.BuildPromotions_RequiredApprovalsByUser> Execute()
        {
            var sprocResults = base.ExecuteDataTable();
            return sprocResults.AsStrongTyped<Privobex.BuildMaster.Data.Tables.BuildPromotions_RequiredApprovalsByUser>();
        }
    }
}
