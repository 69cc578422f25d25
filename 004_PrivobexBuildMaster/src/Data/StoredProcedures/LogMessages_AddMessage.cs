/*
 * Builds a call that adds one log message. It binds the text, level, category, detail bytes,
 * optional ids of related items and a notification flag as input parameters, then runs the
 * procedure as a non-query.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class LogMessages_AddMessage : WrappedStoredProcedure<StandardDataFactory>
    {
    
        public LogMessages_AddMessage(string Message_Text, int? Message_Level, string Category_Name, byte[] Details_Bytes, int? Application_Id, int? Schedule_Id, int? Requirement_Id, int? Provider_Id, int? EventListener_Id, int? Server_Id, string ShowNotification_Indicator)
        {
            // Size -1 is passed for the text and the detail bytes, and 30 for the category. The
            // Int32 parameters pass 0 because size does not apply to fixed-width types.
            base.AddParam("@Message_Text", DbType.AnsiString, -1, ParameterDirection.Input, Message_Text);
            base.AddParam("@Message_Level", DbType.Int32, 0, ParameterDirection.Input, Message_Level);
            base.AddParam("@Category_Name", DbType.AnsiString, 30, ParameterDirection.Input, Category_Name);
            base.AddParam("@Details_Bytes", DbType.Binary, -1, ParameterDirection.Input, Details_Bytes);
            base.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            base.AddParam("@Schedule_Id", DbType.Int32, 0, ParameterDirection.Input, Schedule_Id);
            base.AddParam("@Requirement_Id", DbType.Int32, 0, ParameterDirection.Input, Requirement_Id);
            base.AddParam("@Provider_Id", DbType.Int32, 0, ParameterDirection.Input, Provider_Id);
            base.AddParam("@EventListener_Id", DbType.Int32, 0, ParameterDirection.Input, EventListener_Id);
            base.AddParam("@Server_Id", DbType.Int32, 0, ParameterDirection.Input, Server_Id);
            // A fixed-length ANSI parameter of size 1, so the notification flag is a single
            // character.
            base.AddParam("@ShowNotification_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, ShowNotification_Indicator);
        }

        /// <summary>
        /// Returns nothing: no output parameter is declared, so the caller gets no id for the new
        /// message.
        /// </summary>
        public void Execute()
        {
            base.ExecuteNonQuery();
        }
    }
}
