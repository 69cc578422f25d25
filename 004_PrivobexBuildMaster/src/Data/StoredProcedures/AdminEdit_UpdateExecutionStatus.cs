using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents the AdminEdit_UpdateExecutionStatus stored procedure.
    /// </summary>
    public class AdminEdit_UpdateExecutionStatus : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new <see cref="AdminEdit_UpdateExecutionStatus"/> instance.
        /// </summary>
        /// <param name="Execution_Id">Execution_Id value for the stored procedure call.</param>
        /// <param name="ExecutionStatus_Name">ExecutionStatus_Name value for the stored procedure call.</param>
        public AdminEdit_UpdateExecutionStatus(int? Execution_Id, string ExecutionStatus_Name)
        {
            this.AddParam("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id);
            // The execution status name allows at most 10 non-Unicode characters, and the
            // execution is addressed by its id alone.
            this.AddParam("@ExecutionStatus_Name", DbType.AnsiString, 10, ParameterDirection.Input, ExecutionStatus_Name);
        }

        /// <summary>
        /// Executes the AdminEdit_UpdateExecutionStatus to insert and update data.
        /// </summary>
        public void Execute()
        {
            // No result comes back, so a failure only shows up as an exception.
            this.ExecuteNonQuery();
        }
    }
}
