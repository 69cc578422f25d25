using Privobex.Data;
using System.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents a wrapper for the ChangeControls_PerformChangeControl stored procedure definition.
    /// </summary>
    public class ChangeControls_PerformChangeControl : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ChangeControls_PerformChangeControl"/> class.
        /// </summary>
        public ChangeControls_PerformChangeControl(int? ChangeControl_Id, int? Environment_Id, string Notes_Text, int? Execution_Id)
        {
            this.AddParam("@ChangeControl_Id", DbType.Int32, 0, ParameterDirection.Input, ChangeControl_Id);
            this.AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
            // A size of -1 marks an unbounded text parameter, so notes have no length limit here.
            this.AddParam("@Notes_Text", DbType.AnsiString, -1, ParameterDirection.Input, Notes_Text);
            this.AddParam("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id);
        }

        /// <summary>
        /// Executes the stored procedure.
        /// </summary>
        public void Execute()
        {
            // Nothing is read back; the call records the approval and returns no result.
            this.ExecuteNonQuery();
        }

    }
}
