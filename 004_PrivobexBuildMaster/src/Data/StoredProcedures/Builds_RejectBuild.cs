using System;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;
using System.Data;
using System.Data.SqlClient;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Rejects a build, preventing future promotion or execution.
    /// 
    /// This stored procedure wraps the usp_Builds_RejectBuild stored procedure.
    /// </summary>
    public class Builds_RejectBuild : WrappedStoredProcedure<StandardDataFactory>
    {

        /// <summary>
        /// Rejection is meant to stop future promotion and execution of this build, so there is no
        /// matching undo call among these wrappers.
        /// </summary>
        public Builds_RejectBuild(int? Application_Id, string Release_Number, string Build_Number, string Rejection_Notes)
        {
            AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            AddParam("@Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Build_Number);
            // Notes are limited to 255 ANSI characters.
            AddParam("@Rejection_Notes", DbType.AnsiString, 255, ParameterDirection.Input, Rejection_Notes);
        }

        /// <summary>
        /// Executes the stored procedure.
        /// </summary>
        public void Execute()
        {
            base.ExecuteNonQuery();
        }
    }
}
