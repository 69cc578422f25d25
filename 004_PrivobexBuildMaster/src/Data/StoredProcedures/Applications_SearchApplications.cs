using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Provides a strongly-typed method of executing the Applications_SearchApplications stored procedure.
    /// </summary>
    public class Applications_SearchApplications : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Applications_SearchApplications"/> class.
        /// </summary>
        /// <param name="SearchTerm_Text">Value for the SearchTerm_Text parameter.</param>
        public Applications_SearchApplications(string SearchTerm_Text)
        {
            // Size -1 marks the parameter as unbounded, so a search term of any length is passed
            // whole rather than cut to a fixed width. The type is DbType.String, the Unicode
            // string type, unlike most text parameters in these wrappers.
            base.AddParam("@SearchTerm_Text", System.Data.DbType.String, -1, System.Data.ParameterDirection.Input, SearchTerm_Text);
        }

        /// <summary>
        /// Executes the stored procedure and maps the results to a DataTable of Tables.Applications_Slim.
        /// </summary>
        /// <returns>A System.Collections.Generic.IEnumerable of Tables.Applications_Slim.</returns>
        public System.Collections.Generic.IEnumerable<Privobex.BuildMaster.Data.Tables.Applications_Slim> Execute()
        {
            // Execute buffers the whole result into a DataTable before mapping rows, so the rows
            // stay usable after the connection is released.
            var rawResult = this.ExecuteDataTable();
            return rawResult.AsStrongTyped<Privobex.BuildMaster.Data.Tables.Applications_Slim>();
        }

        /// <summary>
        /// Executes the stored procedure and enumerates a data reader of Tables.Applications_Slim.
        /// </summary>
        /// <returns>A System.Collections.Generic.IEnumerable of Tables.Applications_Slim.</returns>
        public System.Collections.Generic.IEnumerable<Privobex.BuildMaster.Data.Tables.Applications_Slim> Enumerate()
        {
            // Enumerate reads rows through a data reader instead, which avoids holding every row
            // in memory at once.
            return this.ExecuteDataReader<Privobex.BuildMaster.Data.Tables.Applications_Slim>();
        }
    }
}
