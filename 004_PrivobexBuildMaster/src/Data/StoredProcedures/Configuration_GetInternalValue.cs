using Privobex.Data;
using System.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents a wrapper for the Configuration_GetInternalValue stored procedure definition.
    /// </summary>
    public class Configuration_GetInternalValue : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Gets a string representing the @Value_Text parameter value.
        /// </summary>
        public string Value_Text
        {
            get { return this.GetParamVal<string>("@Value_Text"); }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Configuration_GetInternalValue"/> class.
        /// </summary>
        public Configuration_GetInternalValue(string Key_Name, string Value_Text)
        {
            this.AddParam("@Key_Name", DbType.AnsiString, 250, ParameterDirection.Input, Key_Name);
            // InputOutput so the procedure can write the stored value back into this parameter;
            // the value passed in is sent as the starting value.
            this.AddParam("@Value_Text", DbType.AnsiString, -1, ParameterDirection.InputOutput, Value_Text);
        }

        /// <summary>
        /// Executes the stored procedure.
        /// </summary>
        /// <returns>A string representing the @Value_Text parameter value.</returns>
        public string Execute()
        {
            this.ExecuteNonQuery();
            // Read only after execution, since the output value exists only once the procedure has
            // run.
            return this.Value_Text;
        }

    }
}
