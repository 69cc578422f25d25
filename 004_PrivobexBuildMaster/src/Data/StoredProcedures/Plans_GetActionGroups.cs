/*
 * Wraps a parameterless stored procedure that lists action groups. Execute converts the
 * ExecuteDataTable result to typed rows, and Enumerate reads them through ExecuteDataReader.
 */
using System.Collections.Generic;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Plans_GetActionGroups : WrappedStoredProcedure<StandardDataFactory>
    {
    
        public Plans_GetActionGroups()
        {
        }
        
        public IEnumerable<Tables.ActionGroups> Execute()
        {
            return base.ExecuteDataTable().AsStrongTyped<Tables.ActionGroups>();
        }

        public IEnumerable<Tables.ActionGroups> Enumerate()
        {
            return base.ExecuteDataReader<Tables.ActionGroups>();
        }
    }
}
