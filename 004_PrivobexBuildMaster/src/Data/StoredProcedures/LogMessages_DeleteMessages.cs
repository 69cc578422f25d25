/*
 * Runs a delete procedure for log messages, keyed by one nullable message id that is bound as the
 * only input parameter. Nothing is returned.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class LogMessages_DeleteMessages : WrappedStoredProcedure<StandardDataFactory>
    {
    
        public LogMessages_DeleteMessages(int? LogMessage_Id)
        {
            base.AddParam("@LogMessage_Id", DbType.Int32, 0, ParameterDirection.Input, LogMessage_Id);
        }
        public void Execute()
        {
            base.ExecuteNonQuery();
        }
    }
}
