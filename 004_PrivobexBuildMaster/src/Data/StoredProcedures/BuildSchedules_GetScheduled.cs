/*
 * Wraps a stored procedure that returns BuildSchedules_Scheduled rows for a date window given as
 * two nullable DateTime bounds. Execute fills a data table and converts it to typed rows, while
 * Enumerate reads the same row type through a data reader.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class BuildSchedules_GetScheduled : WrappedStoredProcedure<StandardDataFactory>
    {
        public BuildSchedules_GetScheduled(DateTime? From_Date, DateTime? To_Date)
        {
            this.AddParam("@From_Date", DbType.DateTime, 0, ParameterDirection.Input, From_Date);
            this.AddParam("@To_Date", DbType.DateTime, 0, ParameterDirection.Input, To_Date);
        }

        public IEnumerable<Tables.BuildSchedules_Scheduled> Execute()
        {
            return this.ExecuteDataTable().AsStrongTyped<Tables.BuildSchedules_Scheduled>();
        }

        public IEnumerable<Tables.BuildSchedules_Scheduled> Enumerate()
        {
            return ExecuteDataReader<Tables.BuildSchedules_Scheduled>();
        }
    }
}
