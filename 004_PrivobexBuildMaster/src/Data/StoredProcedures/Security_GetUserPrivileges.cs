/*
 * Wraps a stored procedure that returns Privileges_Extended rows for a user, who is described by a
 * directory provider id, a user name and a comma-separated group list. Execute converts a data
 * table to typed rows, and Enumerate yields the same type through a data reader. The provider id
 * comes first here, while the visible-applications wrapper takes it last.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Security_GetUserPrivileges : WrappedStoredProcedure<StandardDataFactory>
    {
        public Security_GetUserPrivileges(int? Directory_Provider_Id, string User_Name, string GroupNames_Csv)
        {
            this.AddParam("@Directory_Provider_Id", DbType.Int32, 0, ParameterDirection.Input, Directory_Provider_Id);
            this.AddParam("@User_Name", DbType.AnsiString, 255, ParameterDirection.Input, User_Name);
            this.AddParam("@GroupNames_Csv", DbType.AnsiString, -1, ParameterDirection.Input, GroupNames_Csv);
        }

        public IEnumerable<Tables.Privileges_Extended> Execute()
        {
            return this.ExecuteDataTable().AsStrongTyped<Tables.Privileges_Extended>();
        }

        public IEnumerable<Tables.Privileges_Extended> Enumerate()
        {
            return ExecuteDataReader<Tables.Privileges_Extended>();
        }
    }
}
