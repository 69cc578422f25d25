using System;
using System.Collections.Generic;
using System.Data;
using Privobex.BuildMaster.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Provides a strongly-typed method of executing the Artifacts_GetArtifacts stored procedure.
    /// </summary>
    public class Artifacts_GetArtifacts : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Artifacts_GetArtifacts" /> class.
        /// </summary>
        /// <param name="Application_Id">Value for the Application_Id parameter.</param>
        /// <param name="Release_Number">Value for the Release_Number parameter.</param>
        /// <param name="Build_Number">Value for the Build_Number parameter.</param>
        /// <param name="Deployable_Id">Value for the Deployable_Id parameter.</param>
        /// <param name="Artifact_Count">Value for the Artifact_Count parameter.</param>
        public Artifacts_GetArtifacts(int? Application_Id, string Release_Number, string Build_Number, int? Deployable_Id, int? Artifact_Count)
        {
            // A null filter is passed through unchanged; how a null is treated, as match-all or as
            // no match, is decided by the procedure.
            base.AddParam("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id);
            base.AddParam("@Release_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, Release_Number);
            base.AddParam("@Build_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, Build_Number);
            base.AddParam("@Deployable_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Deployable_Id);
            // Artifact_Count is sent only as a value. Any row limit it implies is applied by the
            // procedure, not by this class.
            base.AddParam("@Artifact_Count", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Artifact_Count);
        }

        /// <summary>
        /// Executes the stored procedure and maps the results to a DataTable of Tables.BuildArtifacts_Extended.
        /// </summary>
        /// <returns>A System.Collections.Generic.IEnumerable of Tables.BuildArtifacts_Extended</returns>
        public System.Collections.Generic.IEnumerable<Tables.BuildArtifacts_Extended> Execute()
        {
            // The whole result is buffered into a DataTable, so the sequence returned can be
            // enumerated more than once.
            var rawResult = this.ExecuteDataTable();
            return rawResult.AsStrongTyped<Tables.BuildArtifacts_Extended>();
        }

        /// <summary>
        /// Executes the stored procedure and enumerates a data reader of Tables.BuildArtifacts_Extended.
        /// </summary>
        /// <returns>A System.Collections.Generic.IEnumerable of Tables.BuildArtifacts_Extended.</returns>
        public System.Collections.Generic.IEnumerable<Tables.BuildArtifacts_Extended> Enumerate()
        {
            // This sequence reads through a data reader; whether it can be enumerated more than
            // once depends on ExecuteDataReader.
            return this.ExecuteDataReader<Tables.BuildArtifacts_Extended>();
        }
    }
}
