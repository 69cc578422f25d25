/*
 * Returns the required-approval rows for one application, release, build and environment. The four
 * values are bound as input parameters in the constructor, and Execute converts every row of the
 * resulting table into a typed record.
 */
using System;
using System.Collections.Generic;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Builds_GetPromotionRequiredApprovals : WrappedStoredProcedure<StandardDataFactory>
    {
        public Builds_GetPromotionRequiredApprovals(Int32? Application_Id, String Release_Number, String Build_Number, Int32? Environment_Id)
        {
            base.AddParam("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)Application_Id);
            base.AddParam("@Release_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, (object)Release_Number);
            base.AddParam("@Build_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, (object)Build_Number);
            base.AddParam("@Environment_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)Environment_Id);
        }
        
        
        /// <summary>
        /// No user is passed here, unlike the by-user variant, which adds user name and group-list
        /// parameters on top of these same four.
        /// </summary>
        public IEnumerable<Privobex.BuildMaster.Data.Tables.BuildPromotions_RequiredApprovals> Execute()
        {
            var sprocResults = base.ExecuteDataTable();
            return sprocResults.AsStrongTyped<Privobex.BuildMaster.Data.Tables.BuildPromotions_RequiredApprovals>();
        }
    }
}
