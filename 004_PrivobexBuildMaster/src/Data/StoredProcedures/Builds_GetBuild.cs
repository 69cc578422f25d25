using System;
using System.Collections.Generic;
using System.Data;
using Privobex.BuildMaster.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Provides a strongly-typed method of executing the Builds_GetBuild stored procedure.
    /// </summary>
    public class Builds_GetBuild : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Builds_GetBuild" /> class.
        /// </summary>
        /// <param name="Application_Id">Value for the Application_Id parameter.</param>
        /// <param name="Release_Number">Value for the Release_Number parameter.</param>
        /// <param name="Build_Number">Value for the Build_Number parameter.</param>
        public Builds_GetBuild(int? Application_Id, string Release_Number, string Build_Number)
        {
            // The result is mapped as a sequence even though the key names one build, so callers
            // must choose a row themselves.
            base.AddParam("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id);
            base.AddParam("@Release_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, Release_Number);
            base.AddParam("@Build_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, Build_Number);
        }

        /// <summary>
        /// Executes the stored procedure and maps the results to a DataTable of Tables.Builds_Extended.
        /// </summary>
        /// <returns>A System.Collections.Generic.IEnumerable of Tables.Builds_Extended.</returns>
        public System.Collections.Generic.IEnumerable<Tables.Builds_Extended> Execute()
        {
            // Execute buffers the rows into a DataTable; an unknown build gives an empty sequence
            // rather than null.
            var rawResult = this.ExecuteDataTable();
            return rawResult.AsStrongTyped<Tables.Builds_Extended>();
        }

        /// <summary>
        /// Executes the stored procedure and enumerates a data reader of Tables.Builds_Extended.
        /// </summary>
        /// <returns>A System.Collections.Generic.IEnumerable of Tables.Builds_Extended.</returns>
        public System.Collections.Generic.IEnumerable<Tables.Builds_Extended> Enumerate()
        {
            // Enumerate returns the same rows as Execute, read through a data reader.
            return this.ExecuteDataReader<Tables.Builds_Extended>();
        }
    }
}
