/*
 * Wraps a stored procedure that takes an optional count and returns rows typed as
 * Plans_MostCommonActions. Callers can read the rows through a DataTable or through a data reader.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Wrapper for dbo.Plans_GetMostCommonActions
    /// </summary>
    public class Plans_GetMostCommonActions : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Wrapper for dbo.Plans_GetMostCommonActions
        /// </summary>
        /// <param name="MostRecent_Count"></param>
        public Plans_GetMostCommonActions(int? MostRecent_Count)
        {
            // The count is nullable, and a null value is handed to AddParam as it is.
            AddParam("@MostRecent_Count", DbType.Int32, 0, ParameterDirection.Input, MostRecent_Count);
        }

        public IEnumerable<Tables.Plans_MostCommonActions> Execute()
        {
            // Loads the whole result into a DataTable first, then maps its rows to the typed form.
            return this.ExecuteDataTable().AsStrongTyped<Tables.Plans_MostCommonActions>();
        }

        public IEnumerable<Tables.Plans_MostCommonActions> Enumerate()
        {
            // Maps rows through ExecuteDataReader instead, with no DataTable in between.
            return this.ExecuteDataReader<Tables.Plans_MostCommonActions>();
        }
    }
}
