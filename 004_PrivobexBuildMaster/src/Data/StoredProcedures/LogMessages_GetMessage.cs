/*
 * Fetches a single log message by id. The ExecuteDataTable result is converted to
 * LogMessages_Extended rows, and FirstOrDefault keeps the first one, giving the default value when
 * no row comes back.
 */
using System;
using System.Data;
using System.Linq;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class LogMessages_GetMessage : WrappedStoredProcedure<StandardDataFactory>
    {
    
        public LogMessages_GetMessage(int? LogMessage_Id)
        {
            base.AddParam("@LogMessage_Id", DbType.Int32, 0, ParameterDirection.Input, LogMessage_Id);
        }
        
        public Tables.LogMessages_Extended Execute()
        {
            return base.ExecuteDataTable().AsStrongTyped<Tables.LogMessages_Extended>().FirstOrDefault();
        }
    }
}
