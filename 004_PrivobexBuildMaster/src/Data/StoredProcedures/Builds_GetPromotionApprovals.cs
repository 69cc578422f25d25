/*
 * Lists extended approval records for one application, release, build and environment. The
 * constructor binds those four values as inputs, and Execute maps each result row to a typed
 * record.
 */
using System;
using System.Collections.Generic;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Builds_GetPromotionApprovals : WrappedStoredProcedure<StandardDataFactory>
    {
        public Builds_GetPromotionApprovals(Int32? Application_Id, String Release_Number, String Build_Number, Int32? Environment_Id)
        {
            base.AddParam("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)Application_Id);
            // Release and build numbers are bound as ANSI strings with a size of 10, so these
            // identifiers are expected to fit in 10 characters.
            base.AddParam("@Release_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, (object)Release_Number);
            base.AddParam("@Build_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, (object)Build_Number);
            base.AddParam("@Environment_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)Environment_Id);
        }
        
        
        public IEnumerable<Privobex.BuildMaster.Data.Tables.BuildApprovals_Extended> Execute()
        {
            var sprocResults = base.ExecuteDataTable();
            return sprocResults.AsStrongTyped<Privobex.BuildMaster.Data.Tables.BuildApprovals_Extended>();
        }
    }
}
