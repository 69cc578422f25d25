/*
 * Queries log messages with optional filters: a row count, a level, a category and the ids of
 * related items are bound as input parameters. Rows come back as LogMessages_Extended, either
 * converted from a data table by Execute or read through a data reader by Enumerate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class LogMessages_GetMessages : WrappedStoredProcedure<StandardDataFactory>
    {
    
        public LogMessages_GetMessages(int? Row_Count, int? Message_Level, string Category_Name, int? Application_Id, int? Schedule_Id, int? Requirement_Id, int? Provider_Id, int? EventListener_Id, int? Server_Id)
        {
            // Row_Count is passed through unchanged. Any limit it implies is applied by the
            // procedure, not in this class.
            base.AddParam("@Row_Count", DbType.Int32, 0, ParameterDirection.Input, Row_Count);
            base.AddParam("@Message_Level", DbType.Int32, 0, ParameterDirection.Input, Message_Level);
            // The category is capped at size 30, matching the size LogMessages_AddMessage declares
            // for the same parameter name.
            base.AddParam("@Category_Name", DbType.AnsiString, 30, ParameterDirection.Input, Category_Name);
            base.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            base.AddParam("@Schedule_Id", DbType.Int32, 0, ParameterDirection.Input, Schedule_Id);
            base.AddParam("@Requirement_Id", DbType.Int32, 0, ParameterDirection.Input, Requirement_Id);
            base.AddParam("@Provider_Id", DbType.Int32, 0, ParameterDirection.Input, Provider_Id);
            base.AddParam("@EventListener_Id", DbType.Int32, 0, ParameterDirection.Input, EventListener_Id);
            base.AddParam("@Server_Id", DbType.Int32, 0, ParameterDirection.Input, Server_Id);
        }
        
        public IEnumerable<Tables.LogMessages_Extended> Execute()
        {
            return base.ExecuteDataTable().AsStrongTyped<Tables.LogMessages_Extended>();
        }

        /// <summary>
        /// Same result type as Execute, but the rows are drawn from ExecuteDataReader instead of a
        /// converted table.
        /// </summary>
        public IEnumerable<Tables.LogMessages_Extended> Enumerate()
        {
            return base.ExecuteDataReader<Tables.LogMessages_Extended>();
        }
    }
}
