/*
 * Wraps a stored procedure that answers whether a user holds any task, and returns the answer in a
 * one-character InputOutput parameter. The user is identified by directory provider id, name and
 * comma-separated groups. Execute runs the procedure as a non-query and returns the indicator
 * afterwards, and the property reads the same parameter, so it only has meaning once Execute has
 * run.
 */
using System;
using System.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Security_IsAuthorizedForAnyTask : WrappedStoredProcedure<StandardDataFactory>
    {
        public Security_IsAuthorizedForAnyTask(int? Directory_Provider_Id, string User_Name, string GroupNames_Csv, string Authorized_Indicator)
        {
            this.AddParam("@Directory_Provider_Id", DbType.Int32, 0, ParameterDirection.Input, Directory_Provider_Id);
            this.AddParam("@User_Name", DbType.AnsiString, 255, ParameterDirection.Input, User_Name);
            this.AddParam("@GroupNames_Csv", DbType.AnsiString, -1, ParameterDirection.Input, GroupNames_Csv);
            this.AddParam("@Authorized_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.InputOutput, Authorized_Indicator);
        }

        public string Authorized_Indicator { get { return base.GetParamVal<string>("@Authorized_Indicator"); } }

        public string Execute()
        {
            this.ExecuteNonQuery();
            return this.Authorized_Indicator;
        }
    }
}
