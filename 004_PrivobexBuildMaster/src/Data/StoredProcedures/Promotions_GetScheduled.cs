/*
 * Wraps a stored procedure that lists scheduled build promotions, filtered by application,
 * release, build, environment and a cutoff date. The constructor fixes all five filters. Execute
 * and Enumerate run the same call and differ only in how the rows are read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Promotions_GetScheduled : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <param name="Application_Id"></param>
        /// <param name="Release_Number"></param>
        /// <param name="Build_Number"></param>
        /// <param name="Environment_Id"></param>
        /// <param name="Before_Date"></param>
        public Promotions_GetScheduled(int? Application_Id, string Release_Number, string Build_Number, int? Environment_Id, DateTime? Before_Date)
        {
            AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            // Release and build numbers are ANSI strings capped at 10 characters.
            AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            AddParam("@Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Build_Number);
            AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
            // The cutoff is a nullable DateTime sent as DbType.DateTime with size 0.
            AddParam("@Before_Date", DbType.DateTime, 0, ParameterDirection.Input, Before_Date);
        }

        public IEnumerable<Tables.BuildPromotionsScheduled> Execute()
        {
            // Buffers the result in a DataTable, then maps each row to BuildPromotionsScheduled.
            return this.ExecuteDataTable().AsStrongTyped<Tables.BuildPromotionsScheduled>();
        }

        public IEnumerable<Tables.BuildPromotionsScheduled> Enumerate()
        {
            // Reads rows through ExecuteDataReader instead of a DataTable. The result is the same
            // row type.
            return this.ExecuteDataReader<Tables.BuildPromotionsScheduled>();
        }
    }
}
