/*
 * Returns required-approval rows for one application, release, build and environment, given also a
 * user name and a list of group names. The six values are bound as inputs, and Execute maps each
 * result row to the same typed by-user record that the user-only query returns.
 */
using System;
using System.Collections.Generic;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Builds_GetPromotionRequiredApprovalsByUser : WrappedStoredProcedure<StandardDataFactory>
    {
        public Builds_GetPromotionRequiredApprovalsByUser(Int32? Application_Id, String Release_Number, String Build_Number, Int32? Environment_Id, String User_Name, String GroupNames_List)
        {
            base.AddParam("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)Application_Id);
            base.AddParam("@Release_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, (object)Release_Number);
            base.AddParam("@Build_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, (object)Build_Number);
            base.AddParam("@Environment_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)Environment_Id);
            // User names are bound with a size of 255, far wider than the 10-character release and
            // build numbers above.
            base.AddParam("@User_Name", System.Data.DbType.AnsiString, 255, System.Data.ParameterDirection.Input, (object)User_Name);
            // Group names go in one unbounded ANSI string (length -1), so a list of any length
            // fits in a single parameter value.
            base.AddParam("@GroupNames_List", System.Data.DbType.AnsiString, -1, System.Data.ParameterDirection.Input, (object)GroupNames_List);
        }

        
        public IEnumerable<Privobex.BuildMaster.Data.Tables.BuildPromotions_RequiredApprovalsByUser> Execute()
        {
            var sprocResults = base.ExecuteDataTable();
            return sprocResults.AsStrongTyped<Privobex.BuildMaster.Data.Tables.BuildPromotions_RequiredApprovalsByUser>();
        }
    }
}
