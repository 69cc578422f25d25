using System;
using System.Collections.Generic;
using System.Data;
using Privobex.BuildMaster.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Provides a strongly-typed method of executing the Builds_GetBuilds stored procedure.
    /// </summary>
    public class Builds_GetBuilds : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Builds_GetBuilds" /> class.
        /// </summary>
        /// <param name="Application_Id">Value for the Application_Id parameter.</param>
        /// <param name="Release_Number">Value for the Release_Number parameter.</param>
        /// <param name="BuildStatus_Name">Value for the BuildStatus_Name parameter.</param>
        /// <param name="Build_Count">Value for the Build_Count parameter.</param>
        public Builds_GetBuilds(int? Application_Id, string Release_Number, string BuildStatus_Name, int? Build_Count)
        {
            // Every filter is passed as given; whether a null filter matches all rows is decided
            // by the procedure.
            base.AddParam("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id);
            base.AddParam("@Release_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, Release_Number);
            // BuildStatus_Name is limited to 8 ANSI characters, the same size used in
            // Artifacts_GetArtifactsByBuildStatus.
            base.AddParam("@BuildStatus_Name", System.Data.DbType.AnsiString, 8, System.Data.ParameterDirection.Input, BuildStatus_Name);
            // Build_Count is sent only as a value; any row limit it implies is applied by the
            // procedure.
            base.AddParam("@Build_Count", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Build_Count);
        }

        /// <summary>
        /// Executes the stored procedure and maps the results to a DataTable of Tables.Builds_Extended.
        /// </summary>
        /// <returns>A System.Collections.Generic.IEnumerable of Tables.Builds_Extended.</returns>
        public System.Collections.Generic.IEnumerable<Tables.Builds_Extended> Execute()
        {
            // Execute buffers the rows into a DataTable, so the sequence returned can be
            // enumerated more than once.
            var rawResult = this.ExecuteDataTable();
            return rawResult.AsStrongTyped<Tables.Builds_Extended>();
        }

        /// <summary>
        /// Executes the stored procedure and enumerates a data reader of Tables.Builds_Extended.
        /// </summary>
        /// <returns>A System.Collections.Generic.IEnumerable of Tables.Builds_Extended.</returns>
        public System.Collections.Generic.IEnumerable<Tables.Builds_Extended> Enumerate()
        {
            // Enumerate reads the rows through a data reader instead of buffering them.
            return this.ExecuteDataReader<Tables.Builds_Extended>();
        }
    }
}
