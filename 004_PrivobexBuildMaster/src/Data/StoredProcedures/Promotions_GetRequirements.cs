/*
 * Wraps a stored procedure filtered by environment and workflow ids and returns promotion
 * requirement rows. The rows can be read through a DataTable or through a data reader.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Promotions_GetRequirements : WrappedStoredProcedure<StandardDataFactory>
    {
        public Promotions_GetRequirements(int? Environment_Id, int? Workflow_Id)
        {
            // Both filters are nullable and are passed on as given.
            AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
            AddParam("@Workflow_Id", DbType.Int32, 0, ParameterDirection.Input, Workflow_Id);
        }

        public IEnumerable<Tables.BuildPromotionRequirements_Extended> Execute()
        {
            // Buffers the whole result in a DataTable, then maps it to typed rows.
            return this.ExecuteDataTable().AsStrongTyped<Tables.BuildPromotionRequirements_Extended>();
        }

        public IEnumerable<Tables.BuildPromotionRequirements_Extended> Enumerate()
        {
            // Maps rows through ExecuteDataReader, without a DataTable.
            return this.ExecuteDataReader<Tables.BuildPromotionRequirements_Extended>();
        }
    }
}
