using Privobex.Data;
using System.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents a wrapper for the Configuration_SetValue stored procedure definition.
    /// </summary>
    public class Configuration_SetValue : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Gets a string representing the @Value_Text parameter value.
        /// </summary>
        public string Value_Text
        {
            // Meaningful only after Execute has run; before that it holds the value passed in.
            get { return this.GetParamVal<string>("@Value_Text"); }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Configuration_SetValue"/> class.
        /// </summary>
        public Configuration_SetValue(string Scope_Name, string Key_Name, string Value_Text)
        {
            this.AddParam("@Scope_Name", DbType.AnsiString, 250, ParameterDirection.Input, Scope_Name);
            this.AddParam("@Key_Name", DbType.AnsiString, 250, ParameterDirection.Input, Key_Name);
            // Also declared InputOutput, so Value_Text may hold what the procedure wrote back
            // after Execute.
            this.AddParam("@Value_Text", DbType.AnsiString, -1, ParameterDirection.InputOutput, Value_Text);
        }

        /// <summary>
        /// Executes the stored procedure.
        /// </summary>
        public void Execute()
        {
            this.ExecuteNonQuery();
        }

    }
}
