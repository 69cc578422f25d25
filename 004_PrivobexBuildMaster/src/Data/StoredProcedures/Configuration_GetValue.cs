using Privobex.Data;
using System.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents a wrapper for the Configuration_GetValue stored procedure definition.
    /// </summary>
    public class Configuration_GetValue : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Gets a string representing the @Value_Text parameter value.
        /// </summary>
        public string Value_Text
        {
            get { return this.GetParamVal<string>("@Value_Text"); }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Configuration_GetValue"/> class.
        /// </summary>
        public Configuration_GetValue(string Scope_Name, string Key_Name, string Value_Text)
        {
            this.AddParam("@Scope_Name", DbType.AnsiString, 250, ParameterDirection.Input, Scope_Name);
            this.AddParam("@Key_Name", DbType.AnsiString, 250, ParameterDirection.Input, Key_Name);
            // InputOutput: the found value replaces the one passed in, which is sent as the
            // starting value.
            this.AddParam("@Value_Text", DbType.AnsiString, -1, ParameterDirection.InputOutput, Value_Text);
        }

        /// <summary>
        /// Executes the stored procedure.
        /// </summary>
        /// <returns>A string representing the @Value_Text parameter value.</returns>
        public string Execute()
        {
            this.ExecuteNonQuery();
            // The result comes from the output parameter, not from a result set.
            return this.Value_Text;
        }

    }
}
