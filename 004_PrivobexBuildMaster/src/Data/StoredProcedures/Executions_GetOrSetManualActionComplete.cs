/*
 * Wraps a stored procedure that takes a plan action id and task details, and exchanges two
 * InputOutput values with the database: a one-character completion indicator and the completing
 * user's name. Callers give both starting values to the constructor and call Execute. Only after
 * that should they read the two properties, which return whatever the procedure left in those
 * parameters.
 */
using System;
using System.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Executions_GetOrSetManualActionComplete : WrappedStoredProcedure<StandardDataFactory>
    {
        public Executions_GetOrSetManualActionComplete(int? BuildExecution_PlanAction_Id, string ActionComplete_Indicator, string CompletedBy_User_Name, string AssignedTo_Principal_Name, string Task_Name, string Task_Description)
        {
            this.AddParam("@BuildExecution_PlanAction_Id", DbType.Int32, 0, ParameterDirection.Input, BuildExecution_PlanAction_Id);
            this.AddParam("@ActionComplete_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.InputOutput, ActionComplete_Indicator);
            this.AddParam("@CompletedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.InputOutput, CompletedBy_User_Name);
            this.AddParam("@AssignedTo_Principal_Name", DbType.AnsiString, 255, ParameterDirection.Input, AssignedTo_Principal_Name);
            this.AddParam("@Task_Name", DbType.AnsiString, 50, ParameterDirection.Input, Task_Name);
            // 2147483647 is int.MaxValue, so the description's declared size is effectively
            // unbounded, unlike the 50-character task name.
            this.AddParam("@Task_Description", DbType.AnsiString, 2147483647, ParameterDirection.Input, Task_Description);
        }

        public string ActionComplete_Indicator { get { return base.GetParamVal<string>("@ActionComplete_Indicator"); } }
        public string CompletedBy_User_Name { get { return base.GetParamVal<string>("@CompletedBy_User_Name"); } }

        public void Execute()
        {
            ExecuteNonQuery();
        }
    }
}
