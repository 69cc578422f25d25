/*
 * Lists change scripts, filtered by application, release number, an include-inactive flag and a
 * count, and returns them as extended change-script rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.Serialization;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class DatabaseChangeScripts_GetChangeScripts : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {

        public DatabaseChangeScripts_GetChangeScripts( System.Nullable<int> Application_Id,  string Release_Number,  string IncludeInactive_Indicator,  System.Nullable<int> DatabaseChangeScript_Count)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input , Application_Id);
            this.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input , Release_Number);
            // The include-inactive flag is passed as a one-character fixed-length string.
            this.AddParam("@IncludeInactive_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input , IncludeInactive_Indicator);
            // The count is bound as a nullable integer input alongside the filters.
            this.AddParam("@DatabaseChangeScript_Count", DbType.Int32, 0, ParameterDirection.Input , DatabaseChangeScript_Count);

        }

        public IEnumerable<Tables.DatabaseChangeScripts_Extended> Execute()
        {
            return ExecuteDataTable().AsStrongTyped<Privobex.BuildMaster.Data.Tables.DatabaseChangeScripts_Extended>();
        }

        /// <summary>
        /// Uses the same procedure and parameters as Execute, but maps rows from a data reader
        /// instead of a filled DataTable.
        /// </summary>
        public IEnumerable<Tables.DatabaseChangeScripts_Extended> Enumerate()
        {
            return ExecuteDataReader<Privobex.BuildMaster.Data.Tables.DatabaseChangeScripts_Extended>();
        }
    }
}
