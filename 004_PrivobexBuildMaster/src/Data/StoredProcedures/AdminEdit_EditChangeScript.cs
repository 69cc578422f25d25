using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents the AdminEdit_EditChangeScript stored procedure.
    /// </summary>
    public class AdminEdit_EditChangeScript : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new <see cref="AdminEdit_EditChangeScript"/> instance.
        /// </summary>
        /// <param name="Script_Id">Script_Id value for the stored procedure call.</param>
        /// <param name="Script_Text">Script_Text value for the stored procedure call.</param>
        public AdminEdit_EditChangeScript(int? Script_Id, string Script_Text)
        {
            // The parameter type is DbType.Int32, so a null id is sent to the procedure as a
            // database null rather than failing here.
            this.AddParam("@Script_Id", DbType.Int32, 0, ParameterDirection.Input, Script_Id);
            // The size -1 declares an unbounded Unicode parameter, so script text of any length is
            // passed without truncation.
            this.AddParam("@Script_Text", DbType.String, -1, ParameterDirection.Input, Script_Text);
        }

        /// <summary>
        /// Executes the AdminEdit_EditChangeScript to insert and update data.
        /// </summary>
        public void Execute()
        {
            // No rows come back, and success is reported only by the absence of an exception.
            this.ExecuteNonQuery();
        }
    }
}
