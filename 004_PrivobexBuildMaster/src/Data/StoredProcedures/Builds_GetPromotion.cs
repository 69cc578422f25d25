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
    /// Returns all promotion records for a specific app, release, build, and environment
    /// 
    /// This stored procedure wraps the usp_Builds_GetPromotion stored procedure.
    /// </summary>
    public class Builds_GetPromotion : WrappedStoredProcedure<StandardDataFactory>
    {

        /// <summary>
        /// The parameter is spelled Application_ID here, unlike Application_Id elsewhere; the name
        /// must match the procedure's declared parameter.
        /// </summary>
        public Builds_GetPromotion(int? Application_ID, string Release_Number, string Build_Number, int? Environment_Id)
        {
            AddParam("@Application_ID", DbType.Int32, 0, ParameterDirection.Input, Application_ID);
            AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            AddParam("@Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Build_Number);
            // Narrows the result to a single environment, unlike Builds_GetPromotions.
            AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
        }

        /// <summary>
        /// Executes the stored procedure and builds the return value(s) from the results.
        /// </summary>
        public IEnumerable<BuildPromotions_Extended> Execute()
        {
            // Buffers the promotion rows before returning.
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
            // Streaming variant; the connection stays open until enumeration completes.
            return base.ExecuteDataReader<BuildPromotions_Extended>();
        }
    }
}
