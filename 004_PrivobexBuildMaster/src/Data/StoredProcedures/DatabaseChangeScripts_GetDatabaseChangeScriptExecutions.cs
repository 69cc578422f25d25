/*
 * Lists change script executions, filtered by script, application, release, environment, a success
 * flag and an include-inactive flag, with a row count passed alongside. Execute and Enumerate both
 * run the same procedure and map each row to the extended execution type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.Serialization;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class DatabaseChangeScripts_GetDatabaseChangeScriptExecutions : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {

        public DatabaseChangeScripts_GetDatabaseChangeScriptExecutions( System.Nullable<int> Script_Id,  System.Nullable<int> Application_Id,  string IncludeInactive_Indicator,  string Release_Number,  string Success_Indicator,  System.Nullable<int> RowsToReturn_Count,  System.Nullable<int> Environment_Id)
        {
            this.AddParam("@Script_Id", DbType.Int32, 0, ParameterDirection.Input , Script_Id);
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input , Application_Id);
            this.AddParam("@IncludeInactive_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input , IncludeInactive_Indicator);
            this.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input , Release_Number);
            // The success flag and the include-inactive flag are both one-character fixed-length
            // ANSI strings.
            this.AddParam("@Success_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input , Success_Indicator);
            // RowsToReturn_Count is handed over as a nullable integer, like the ids.
            this.AddParam("@RowsToReturn_Count", DbType.Int32, 0, ParameterDirection.Input , RowsToReturn_Count);
            this.AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input , Environment_Id);

        }

        /// <summary>
        /// Execute fills a DataTable before mapping, while Enumerate maps rows read through a data
        /// reader.
        /// </summary>
        public IEnumerable<Tables.DatabaseChangeScriptExecutions_Extended> Execute()
        {
            return ExecuteDataTable().AsStrongTyped<Privobex.BuildMaster.Data.Tables.DatabaseChangeScriptExecutions_Extended>();
        }

        public IEnumerable<Tables.DatabaseChangeScriptExecutions_Extended> Enumerate()
        {
            return ExecuteDataReader<Privobex.BuildMaster.Data.Tables.DatabaseChangeScriptExecutions_Extended>();
        }
    }
}
