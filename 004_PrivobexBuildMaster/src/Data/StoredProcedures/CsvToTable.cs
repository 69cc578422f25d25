/*
 * Wraps CsvToTable, passing a CSV string and its delimiter. The caller's TABLE_RETURN_VALUE object
 * is bound as a return-value parameter, and Execute runs the call as a non-query.
 */
using System;
using System.Data;

using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class CsvToTable : WrappedStoredProcedure<StandardDataFactory>
    {
        public CsvToTable( object TABLE_RETURN_VALUE, String CSVString, String Delimiter )
        {
            this.AddParam( "@TABLE_RETURN_VALUE", DbType.Object, 0, ParameterDirection.ReturnValue, TABLE_RETURN_VALUE );
            // In ADO.NET a size of -1 declares a string of unlimited length, so long CSV input is
            // not cut to a fixed width.
            this.AddParam( "@CSVString", DbType.AnsiString, -1, ParameterDirection.Input, CSVString );
            this.AddParam( "@Delimiter", DbType.AnsiString, 10, ParameterDirection.Input, Delimiter );
        }

        public void Execute()
        {
            base.ExecuteNonQuery();
        }

    }
}
