/*
 * Lists environments, filtered by an application id, as typed environment rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.Serialization;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Environments_GetEnvironments : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {

        public Environments_GetEnvironments( System.Nullable<int> Application_Id)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input , Application_Id);

        }

        public IEnumerable<Tables.Environments> Execute()
        {
            // Execute maps from a fully filled DataTable, while Enumerate runs the same procedure
            // but maps from a data reader.
            return ExecuteDataTable().AsStrongTyped<Privobex.BuildMaster.Data.Tables.Environments>();
        }

        public IEnumerable<Tables.Environments> Enumerate()
        {
            return ExecuteDataReader<Privobex.BuildMaster.Data.Tables.Environments>();
        }
    }
}
