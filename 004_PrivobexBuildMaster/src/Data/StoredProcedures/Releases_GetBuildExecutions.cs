using System;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Releases_GetBuildExecutions : WrappedStoredProcedure<StandardDataFactory>
    {
        public Releases_GetBuildExecutions(Int32? Application_Id, String Release_Number)
        {
            base.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            base.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
        }

        public IEnumerable<BuildExecutions_Extended> Execute()
        {
            // Loads the full result into a DataTable first and then maps its rows to
            // BuildExecutions_Extended.
            return this.ExecuteDataTable().AsStrongTyped<BuildExecutions_Extended>();
        }

        /// <summary>
        /// Maps the same rows through a data reader instead of a DataTable. Both methods return the
        /// same row type, so callers choose by how they consume the results.
        /// </summary>
        public IEnumerable<BuildExecutions_Extended> Enumerate()
        {
            return this.ExecuteDataReader<BuildExecutions_Extended>();
        }
    }
}
