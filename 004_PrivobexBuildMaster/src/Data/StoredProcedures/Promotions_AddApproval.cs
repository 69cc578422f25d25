/*
 * Records an approval through a stored procedure and returns the approval id it ends up with.
 * Identifying values and comments go in as input. The id is an input-output parameter, so Execute
 * runs the call and then reads the id back through the Approval_Id property.
 */
using System;
using System.Data;
using Privobex.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Promotions_AddApproval : WrappedStoredProcedure<StandardDataFactory>
    {
        public Promotions_AddApproval(int? Application_Id, string Release_Number, string Build_Number, int? Environment_Id, int? Requirement_Id, string User_Name, string Comments_Text, int? Approval_Id)
        {
            AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            // Release and build numbers are ANSI strings capped at 10 characters.
            AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            AddParam("@Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Build_Number);
            AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
            AddParam("@Requirement_Id", DbType.Int32, 0, ParameterDirection.Input, Requirement_Id);
            AddParam("@User_Name", DbType.AnsiString, 255, ParameterDirection.Input, User_Name);
            // Comments use DbType.String, which is Unicode, with up to 1000 characters, unlike the
            // ANSI user name above.
            AddParam("@Comments_Text", DbType.String, 1000, ParameterDirection.Input, Comments_Text);
            // This parameter is InputOutput: the caller's value is sent in, and the procedure's
            // value is read back after the call.
            AddParam("@Approval_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Approval_Id);
        }

        public int? Approval_Id
        {
            get { return GetParamVal<int?>("@Approval_Id"); }
        }

        /// <summary>
        /// The order matters here: ExecuteNonQuery must finish before the id is read, or the output
        /// value is not yet there.
        /// </summary>
        public int? Execute()
        {
            this.ExecuteNonQuery();
            return this.Approval_Id;
        }
    }
}
