/*
 * Fetches one change script, identified by application id and script id, and returns the first row
 * mapped to the extended change-script type.
 */
using System;
using System.Linq;
using System.Data;
using Privobex.Data;
using Privobex.Serialization;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class DatabaseChangeScripts_GetChangeScript : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {

        public DatabaseChangeScripts_GetChangeScript( System.Nullable<int> Application_Id,  System.Nullable<int> Script_Id)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input , Application_Id);
            this.AddParam("@Script_Id", DbType.Int32, 0, ParameterDirection.Input , Script_Id);

        }

        public Tables.DatabaseChangeScripts_Extended Execute()
        {
            // FirstOrDefault yields the type's default when the procedure returns no rows.
            return ExecuteDataTable().AsStrongTyped<Privobex.BuildMaster.Data.Tables.DatabaseChangeScripts_Extended>().FirstOrDefault();
        }
    }
}
