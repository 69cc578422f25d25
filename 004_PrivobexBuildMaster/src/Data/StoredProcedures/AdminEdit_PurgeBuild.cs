using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents the AdminEdit_PurgeBuild stored procedure.
    /// </summary>
    public class AdminEdit_PurgeBuild : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new <see cref="AdminEdit_PurgeBuild"/> instance.
        /// </summary>
        /// <param name="Application_Id">Application_Id value for the stored procedure call.</param>
        /// <param name="Release_Number">Release_Number value for the stored procedure call.</param>
        /// <param name="Build_Number">Build_Number value for the stored procedure call.</param>
        public AdminEdit_PurgeBuild(int? Application_Id, string Release_Number, string Build_Number)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            // These sizes must stay equal to the procedure's declared widths, 10 characters each
            // for the release and build numbers.
            this.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            this.AddParam("@Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Build_Number);
        }

        /// <summary>
        /// Executes the AdminEdit_PurgeBuild to insert and update data.
        /// </summary>
        public void Execute()
        {
            // The call is the same for a missing build as for a purged one, because no row count
            // is returned.
            this.ExecuteNonQuery();
        }
    }
}
