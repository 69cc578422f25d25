using System;
using System.Collections.Generic;
using System.Linq;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;
using System.Data;
using System.Data.SqlClient;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Returns all promotion records for a specific application, release, and build.
    /// 
    /// This stored procedure wraps the usp_Builds_GetPromotions stored procedure.
    /// </summary>
    public class Builds_GetPromotions : WrappedStoredProcedure<StandardDataFactory>
    {

        /// <summary>
        /// Same key as Builds_GetPromotion but without an environment, so promotions to every
        /// environment are returned.
        /// </summary>
        public Builds_GetPromotions(int? Application_ID, string Release_Number, string Build_Number)
        {
            // The name keeps the Application_ID casing the procedure expects.
            AddParam("@Application_ID", DbType.Int32, 0, ParameterDirection.Input, Application_ID);
            AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            AddParam("@Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Build_Number);
        }

        /// <summary>
        /// Executes the stored procedure and builds the return value(s) from the results.
        /// </summary>
        public IEnumerable<BuildPromotions_Extended> Execute()
        {
            // Buffers all promotion rows and releases the connection.
            DataTable tbl = base.ExecuteDataTable();
            return tbl.AsStrongTyped<BuildPromotions_Extended>();
        }

        /// <summary>
        /// Enumerates the results of this stored procedure.  This method will return very quickly,
        /// but the database connection will be left open until all the records are read in
        /// the resulting IEnumerable object.
        /// </summary>
        /// <returns>An IEnumerable<BuildMaster.Data.Tables.BuildPromotions_Extended> instance that reads from the open database connection.</returns>
        public IEnumerable<BuildPromotions_Extended> Enumerate()
        {
            // The connection remains open while the caller enumerates.
            return base.ExecuteDataReader<BuildPromotions_Extended>();
        }
    }
}
