/*
 * Sends an application id, release number and build number to the wrapped stored procedure and
 * returns its first result table unmapped as a DataTable, so callers read its columns by name.
 */
using System;
using System.Data;
using static Privobex.BuildMaster.Data.Tables;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Plans_GetActionsInProgress : WrappedStoredProcedure<StandardDataFactory>
    {
        public Plans_GetActionsInProgress(int? Application_Id, string Release_Number, string Build_Number)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Application_Id);
            // Release and build numbers are non-Unicode strings with a declared size of 10.
            this.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, (object)Release_Number);
            this.AddParam("@Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, (object)Build_Number);
        }

        public DataTable Execute()
        {
            // No AsStrongTyped mapping is done here, so column names are not checked until a
            // caller reads them.
            return this.ExecuteDataTable();
        }
    }
}
