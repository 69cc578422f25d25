/*
 * Wraps a stored procedure that checks many tasks at once. The required tasks go in as XML, and
 * the authorized subset comes back as XML in an InputOutput parameter. Execute runs the procedure
 * as a non-query and returns that output string, and neither XML document is parsed in this class.
 */
using System;
using System.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Security_IsAuthorizedForTaskBatch : WrappedStoredProcedure<StandardDataFactory>
    {
        public Security_IsAuthorizedForTaskBatch(int? Directory_Provider_Id, string User_Name, string GroupNames_Csv, string RequiredTasks_Xml, string AuthorizedTasks_Xml)
        {
            this.AddParam("@Directory_Provider_Id", DbType.Int32, 0, ParameterDirection.Input, Directory_Provider_Id);
            this.AddParam("@User_Name", DbType.AnsiString, 255, ParameterDirection.Input, User_Name);
            this.AddParam("@GroupNames_Csv", DbType.AnsiString, -1, ParameterDirection.Input, GroupNames_Csv);
            this.AddParam("@RequiredTasks_Xml", DbType.Xml, 0, ParameterDirection.Input, RequiredTasks_Xml);
            this.AddParam("@AuthorizedTasks_Xml", DbType.Xml, 0, ParameterDirection.InputOutput, AuthorizedTasks_Xml);
        }

        public string AuthorizedTasks_Xml { get { return base.GetParamVal<string>("@AuthorizedTasks_Xml"); } }

        public string Execute()
        {
            this.ExecuteNonQuery();
            return this.AuthorizedTasks_Xml;
        }
    }
}
