using System;
using System.Collections.Generic;
using System.Data;
using Privobex.BuildMaster.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Provides a strongly-typed method of executing the Builds_GetDependentPromotions stored procedure.
    /// </summary>
    public class Builds_GetDependentPromotions : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Builds_GetDependentPromotions" /> class.
        /// </summary>
        /// <param name="Application_Id">Value for the Application_Id parameter.</param>
        /// <param name="Release_Number">Value for the Release_Number parameter.</param>
        /// <param name="Build_Number">Value for the Build_Number parameter.</param>
        /// <param name="Environment_Id">Value for the Environment_Id parameter.</param>
        public Builds_GetDependentPromotions(int? Application_Id, string Release_Number, string Build_Number, int? Environment_Id)
        {
            // The promotions returned are those that depend on this build's promotion to
            // Environment_Id.
            base.AddParam("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id);
            base.AddParam("@Release_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, Release_Number);
            base.AddParam("@Build_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, Build_Number);
            // Environment_Id is Int32; null is passed through as it stands.
            base.AddParam("@Environment_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Environment_Id);
        }

        /// <summary>
        /// Executes the stored procedure and maps the results to a DataTable of Tables.BuildPromotions_Extended.
        /// </summary>
        /// <returns>A System.Collections.Generic.IEnumerable of Tables.BuildPromotions_Extended.</returns>
        public System.Collections.Generic.IEnumerable<Tables.BuildPromotions_Extended> Execute()
        {
            // Execute buffers the rows into a DataTable; when there are no dependent promotions it
            // returns an empty sequence.
            var rawResult = this.ExecuteDataTable();
            return rawResult.AsStrongTyped<Tables.BuildPromotions_Extended>();
        }

        /// <summary>
        /// Executes the stored procedure and enumerates a data reader of Tables.BuildPromotions_Extended.
        /// </summary>
        /// <returns>A System.Collections.Generic.IEnumerable of Tables.BuildPromotions_Extended.</returns>
        public System.Collections.Generic.IEnumerable<Tables.BuildPromotions_Extended> Enumerate()
        {
            // Enumerate reads the rows through a data reader.
            return this.ExecuteDataReader<Tables.BuildPromotions_Extended>();
        }
    }
}
