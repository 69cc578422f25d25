/*
 * Sends one notifier's id, name, description, configuration, owner, active flag and a
 * comma-separated list of event codes to a create-or-update procedure, then runs it as a
 * non-query.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Notifiers_CreateOrUpdateNotifier : WrappedStoredProcedure<StandardDataFactory>
    {
    
        public Notifiers_CreateOrUpdateNotifier(int? Notifier_Id, string Notifier_Name, string Notifier_Description, string Notifier_Configuration, string Owner_User_Name, string Active_Indicator, string EventCodeList_Csv)
        {
            // The id is input only, and no parameter is read back after Execute, so a newly
            // created notifier's id is not returned to the caller.
            base.AddParam("@Notifier_Id", DbType.Int32, 0, ParameterDirection.Input, Notifier_Id);
            base.AddParam("@Notifier_Name", DbType.AnsiString, 50, ParameterDirection.Input, Notifier_Name);
            base.AddParam("@Notifier_Description", DbType.AnsiString, -1, ParameterDirection.Input, Notifier_Description);
            base.AddParam("@Notifier_Configuration", DbType.AnsiString, -1, ParameterDirection.Input, Notifier_Configuration);
            base.AddParam("@Owner_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, Owner_User_Name);
            base.AddParam("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator);
            // The event codes travel as a single string of size -1, so callers must join them into
            // CSV form before constructing this object.
            base.AddParam("@EventCodeList_Csv", DbType.AnsiString, -1, ParameterDirection.Input, EventCodeList_Csv);
        }
        public void Execute()
        {
            base.ExecuteNonQuery();
        }
    }
}
