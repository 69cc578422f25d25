/*
 * Wraps a stored procedure that returns ManualActionsInProgress_Extended rows for the current
 * user, who is identified by name and by a comma-separated list of that user's groups. Only the
 * data-table based Execute is offered, and it converts the table to typed rows.
 */
using System.Collections.Generic;
using System.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Executions_GetManualActionsInProgressForUser : WrappedStoredProcedure<StandardDataFactory>
    {
        public Executions_GetManualActionsInProgressForUser(string Current_User_Name, string Current_User_Groups_Csv)
        {
            this.AddParam("@Current_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, Current_User_Name);
            this.AddParam("@Current_User_Groups_Csv", DbType.AnsiString, -1, ParameterDirection.Input, Current_User_Groups_Csv);
        }

        public IEnumerable<Tables.ManualActionsInProgress_Extended> Execute()
        {
            return this.ExecuteDataTable().AsStrongTyped<Tables.ManualActionsInProgress_Extended>();
        }
    }
}
