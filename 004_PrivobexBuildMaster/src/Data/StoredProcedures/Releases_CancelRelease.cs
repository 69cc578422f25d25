/*
 * Sends an application id, a release number and a reason text to a stored procedure as a single
 * non-query call.
 */
using System;
using System.Data;
using Privobex.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Releases_CancelRelease : WrappedStoredProcedure<StandardDataFactory>
    {
        public Releases_CancelRelease(int? Application_Id, string Release_Number, string CancelledReason_Text)
        {
            AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            // The reason is ANSI text capped at 500 characters. The release number is capped at
            // 10.
            AddParam("@CancelledReason_Text", DbType.AnsiString, 500, ParameterDirection.Input, CancelledReason_Text);
        }

        public void Execute()
        {
            // Returns nothing, and the row count is discarded.
            this.ExecuteNonQuery();
        }
    }
}
