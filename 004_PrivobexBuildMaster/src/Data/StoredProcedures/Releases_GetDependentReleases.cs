using System;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Releases_GetDependentReleases : WrappedStoredProcedure<StandardDataFactory>
    {
        public Releases_GetDependentReleases(Int32? Application_Id, String Release_Number)
        {
            base.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            base.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
        }

        public IEnumerable<Releases_Extended> Execute()
        {
            // Buffers the whole result in a DataTable before mapping.
            return this.ExecuteDataTable().AsStrongTyped<Releases_Extended>();
        }

        public IEnumerable<Releases_Extended> Enumerate()
        {
            // Reads the same rows through a data reader.
            return this.ExecuteDataReader<Releases_Extended>();
        }
    }
}
