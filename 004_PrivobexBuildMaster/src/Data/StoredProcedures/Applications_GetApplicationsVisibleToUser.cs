/*
 * Wraps a stored procedure that takes a user name, a comma-separated group list and an optional
 * directory provider id, and returns Applications_Extended rows. Pass all three inputs to the
 * constructor, then call either Execute, which fills a data table and converts it to typed rows,
 * or Enumerate, which reads the rows through a data reader.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Applications_GetApplicationsVisibleToUser : WrappedStoredProcedure<StandardDataFactory>
    {
        public Applications_GetApplicationsVisibleToUser(string User_Name, string GroupNames_Csv, int? Directory_Provider_Id)
        {
            this.AddParam("@User_Name", DbType.AnsiString, 255, ParameterDirection.Input, User_Name);
            this.AddParam("@GroupNames_Csv", DbType.AnsiString, -1, ParameterDirection.Input, GroupNames_Csv);
            this.AddParam("@Directory_Provider_Id", DbType.Int32, 0, ParameterDirection.Input, Directory_Provider_Id);
        }

        public IEnumerable<Tables.Applications_Extended> Execute()
        {
            return this.ExecuteDataTable().AsStrongTyped<Tables.Applications_Extended>();
        }

        public IEnumerable<Tables.Applications_Extended> Enumerate()
        {
            return ExecuteDataReader<Tables.Applications_Extended>();
        }
    }
}
