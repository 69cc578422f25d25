/*
 * Lists notifiers for a given owner name, bound as an ANSI parameter of size 255. Typed Notifiers
 * rows are returned either from a data table through Execute or from a data reader through
 * Enumerate.
 */
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Notifiers_GetNotifiers : WrappedStoredProcedure<StandardDataFactory>
    {
    
        public Notifiers_GetNotifiers(string Owner_User_Name)
        {
            base.AddParam("@Owner_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, Owner_User_Name);
        }
        
        public IEnumerable<Tables.Notifiers> Execute()
        {
            return base.ExecuteDataTable().AsStrongTyped<Tables.Notifiers>();
        }

        public IEnumerable<Tables.Notifiers> Enumerate()
        {
            return base.ExecuteDataReader<Tables.Notifiers>();
        }
    }
}
