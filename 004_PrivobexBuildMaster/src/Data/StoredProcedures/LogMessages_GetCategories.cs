/*
 * Wraps a parameterless stored procedure that lists log message categories. Execute converts the
 * result of ExecuteDataTable to typed rows, and Enumerate reads the same row type through
 * ExecuteDataReader.
 */
using System.Collections.Generic;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class LogMessages_GetCategories : WrappedStoredProcedure<StandardDataFactory>
    {
    
        public LogMessages_GetCategories()
        {
        }
        
        public IEnumerable<Tables.LogMessages_Categories> Execute()
        {
            return base.ExecuteDataTable().AsStrongTyped<Tables.LogMessages_Categories>();
        }

        public IEnumerable<Tables.LogMessages_Categories> Enumerate()
        {
            return base.ExecuteDataReader<Tables.LogMessages_Categories>();
        }
    }
}
