using System;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;
using System.Data;
using System.Data.SqlClient;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Purges the non-required data for a specific build.  "Non-required" meaning data which can be regenerated.
    /// 
    /// This stored procedure wraps the usp_Builds_PurgeBuildData stored procedure.
    /// </summary>
    public class Builds_PurgeBuildData : WrappedStoredProcedure<StandardDataFactory>
    {

        /// <summary>
        /// All three keys identify the build whose data, which can be regenerated, is removed.
        /// </summary>
        public Builds_PurgeBuildData(int? Application_Id, string Release_Number, string Build_Number)
        {
            AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            AddParam("@Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Build_Number);
        }

        /// <summary>
        /// Executes the stored procedure.
        /// </summary>
        public void Execute()
        {
            // No count is returned, so the caller cannot tell whether anything was purged.
            base.ExecuteNonQuery();
        }
    }
}
