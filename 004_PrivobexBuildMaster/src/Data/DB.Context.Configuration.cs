/*
 * Wraps the configuration stored procedures on the partial Context class: two whole-table reads
 * mapped to Tables.Configuration, a single-value lookup and a value write. Configuration_GetValue
 * returns its result through an InputOutput @Value_Text parameter rather than a row, in both its
 * blocking and Async forms.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Threading.Tasks;
using Privobex.Data;

namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        partial class Context
        {
            /// <summary>
            /// Reads configuration rows. Configuration_GetValues below maps to the same
            /// Tables.Configuration type but calls a different procedure.
            /// </summary>
            public IEnumerable<Tables.Configuration> Configuration_GetConfiguration()
            {
                const string sprocName = "Configuration_GetConfiguration";


                return this.EnumerateTable<Tables.Configuration>(sprocName);
            }

            public Task<IList<Tables.Configuration>> Configuration_GetConfigurationAsync()
            {
                const string sprocName = "Configuration_GetConfiguration";


                return this.ExecuteTableAsync<Tables.Configuration>(sprocName);
            }

            /// <summary>
            /// Looks up one value by scope and key. Value_Text is an optional starting value that
            /// goes in and is replaced by whatever the procedure writes back.
            /// </summary>
            public string Configuration_GetValue(string Scope_Name, string Key_Name, string Value_Text = null)
            {
                const string sprocName = "Configuration_GetValue";

                var pScope_Name = new GenericDbParameter("@Scope_Name", DbType.AnsiString, 250, ParameterDirection.Input, Scope_Name);
                var pKey_Name = new GenericDbParameter("@Key_Name", DbType.AnsiString, 250, ParameterDirection.Input, Key_Name);
                // Size -1 is the ADO.NET max-length marker, so the ANSI value is not sized to a
                // fixed length.
                var pValue_Text = new GenericDbParameter("@Value_Text", DbType.AnsiString, -1, ParameterDirection.InputOutput, Value_Text);

                this.ExecuteNonQuery(sprocName, pScope_Name, pKey_Name, pValue_Text);

                // DBNull becomes null; any other value is cast to string.
                return Convert.IsDBNull(pValue_Text.Value) ? null : (string)pValue_Text.Value;
            }

            public Task<string> Configuration_GetValueAsync(string Scope_Name, string Key_Name, string Value_Text = null)
            {
                const string sprocName = "Configuration_GetValue";

                var pScope_Name = new GenericDbParameter("@Scope_Name", DbType.AnsiString, 250, ParameterDirection.Input, Scope_Name);
                var pKey_Name = new GenericDbParameter("@Key_Name", DbType.AnsiString, 250, ParameterDirection.Input, Key_Name);
                var pValue_Text = new GenericDbParameter("@Value_Text", DbType.AnsiString, -1, ParameterDirection.InputOutput, Value_Text);

                // The 2 is the position of pValue_Text in the array, the InputOutput parameter
                // that carries the result.
                return this.ExecuteScalarAsync<string>(sprocName, new[] { pScope_Name, pKey_Name, pValue_Text }, 2);
            }

            public IEnumerable<Tables.Configuration> Configuration_GetValues()
            {
                const string sprocName = "Configuration_GetValues";


                return this.EnumerateTable<Tables.Configuration>(sprocName);
            }

            public Task<IList<Tables.Configuration>> Configuration_GetValuesAsync()
            {
                const string sprocName = "Configuration_GetValues";


                return this.ExecuteTableAsync<Tables.Configuration>(sprocName);
            }

            /// <summary>
            /// Writes a value by key alone, with no scope. The key is ANSI, sized 200 here against
            /// 250 in Configuration_GetValue, and the value is a Unicode string of max length.
            /// </summary>
            public void Configuration_SetValue(string Key_Name, string Value_Text)
            {
                const string sprocName = "Configuration_SetValue";

                var pKey_Name = new GenericDbParameter("@Key_Name", DbType.AnsiString, 200, ParameterDirection.Input, Key_Name);
                var pValue_Text = new GenericDbParameter("@Value_Text", DbType.String, -1, ParameterDirection.Input, Value_Text);

                this.ExecuteNonQuery(sprocName, pKey_Name, pValue_Text);
            }
        }
    }
}
