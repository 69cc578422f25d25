/*
 * Deletes one notifier by passing its nullable id as the only input parameter to a non-query
 * procedure.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Notifiers_DeleteNotifier : WrappedStoredProcedure<StandardDataFactory>
    {
    
        public Notifiers_DeleteNotifier(int? Notifier_Id)
        {
            base.AddParam("@Notifier_Id", DbType.Int32, 0, ParameterDirection.Input, Notifier_Id);
        }
        public void Execute()
        {
            base.ExecuteNonQuery();
        }
    }
}
