// Part of the SQL Server stand-in (see Program.cs): runs, translated to SQLite, the statement forms that
// 002's SqlDateConverter sends and no others. Extended properties are the rows of the table
// ExtendedProperties (Name, Value); a table variable is a temporary table for the batch that declares it;
// date/times are compared and shifted as date/times, whatever text form they are stored in.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace Privobex.Stubs.SqlServer
{
    internal sealed class StatementRunner : IDisposable
    {
        private const ushort SelectCommand = 0xC1;
        private const ushort InsertCommand = 0xC3;
        private const ushort UpdateCommand = 0xC5;
        private const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;

        private static readonly Regex SelectExtendedProperty = new Regex(@"\G\s*SELECT\s+\[value\]\s+FROM\s+fn_listextendedproperty\s*\((\s*default\s*,?)*\)\s+WHERE\s+\[name\]\s*=\s*N?'(?<name>([^']|'')*)'", Options);
        private static readonly Regex DeclareTable = new Regex(@"\G\s*DECLARE\s+(?<var>@\w+)\s+(AS\s+)?TABLE\s*\((\s*\[(?<column>\w+)\]\s+(?<type>\w+)[^,()]*,?)+\)", Options);
        private static readonly Regex InsertValues = new Regex(@"\G\s*INSERT\s+INTO\s+(?<var>@\w+)\s+VALUES\s*\((\s*(?<value>'([^']|'')*'|[-+]?\d+)\s*,?)+\)", Options);
        private static readonly Regex UpdateDateAdd = new Regex(
            @"\G\s*UPDATE\s+(?<t>\w+)\s+SET\s+\k<t>\.\[(?<column>\w+)\]\s*=\s*DATEADD\s*\(\s*mi\s*,\s*(?<r>\w+)\.\[(?<minutes>\w+)\]\s*,\s*\k<t>\.\[\k<column>\]\s*\)" +
            @"\s+FROM\s+\[(?<table>\w+)\]\s+\k<t>\s+INNER\s+JOIN\s+(?<var>@\w+)\s+\k<r>" +
            @"\s+ON\s+\k<t>\.\[\k<column>\]\s*>=\s*\k<r>\.\[(?<start>\w+)\]\s+AND\s+\k<t>\.\[\k<column>\]\s*<\s*\k<r>\.\[(?<end>\w+)\]" +
            @"\s+WHERE\s+\k<t>\.\[\k<column>\]\s*<\s*(?<cutoff>@\w+)", Options);

        private readonly SqliteConnection connection;
        private SqliteTransaction transaction;

        static StatementRunner()
        {
            SqliteFunction.RegisterFunction(typeof(SqlServerDateFunction));
            SqliteFunction.RegisterFunction(typeof(DateAddMinutesFunction));
        }

        public StatementRunner(string databaseFile)
        {
            this.connection = new SqliteConnection("Data Source=" + databaseFile);
            this.connection.Open();
        }

        public void Begin()
        {
            this.transaction = this.connection.BeginTransaction();
        }
        public void Commit()
        {
            this.transaction.Commit();
            this.transaction = null;
        }
        public void Rollback()
        {
            this.transaction.Rollback();
            this.transaction = null;
        }

        /// <summary>
        /// Runs the statements of a batch in order, adding each one's result; the first that fails or
        /// has a form that is not run here ends the batch with a <see cref="StatementException"/>.
        /// </summary>
        public void RunBatch(string sql, IDictionary<string, object> parameters, List<StatementResult> results)
        {
            var tableVariables = new List<string>();
            try
            {
                int position = 0;
                while (!string.IsNullOrWhiteSpace(sql.Substring(position)))
                {
                    Match match;
                    if ((match = SelectExtendedProperty.Match(sql, position)).Success)
                    {
                        this.RequireTable("ExtendedProperties");
                        var values = new List<string>();
                        using (var reader = this.Command("SELECT Value FROM ExtendedProperties WHERE Name = @name", "@name", match.Groups["name"].Value.Replace("''", "'")).ExecuteReader())
                        {
                            while (reader.Read())
                                values.Add(reader.IsDBNull(0) ? null : Convert.ToString(reader.GetValue(0), CultureInfo.InvariantCulture));
                        }

                        results.Add(new StatementResult { Command = SelectCommand, RowCount = values.Count, ColumnName = "value", Values = values });
                    }
                    else if ((match = DeclareTable.Match(sql, position)).Success)
                    {
                        var columns = match.Groups["column"].Captures.Cast<Capture>().Zip(match.Groups["type"].Captures.Cast<Capture>(), (c, t) => Quote(c.Value) + " " + t.Value);
                        this.Command("CREATE TEMP TABLE " + Quote(match.Groups["var"].Value) + " (" + string.Join(", ", columns) + ")").ExecuteNonQuery();
                        tableVariables.Add(match.Groups["var"].Value);
                    }
                    else if ((match = InsertValues.Match(sql, position)).Success)
                    {
                        var values = match.Groups["value"].Captures.Cast<Capture>().Select(c => c.Value.StartsWith("'") ? (object)c.Value.Substring(1, c.Value.Length - 2).Replace("''", "'") : long.Parse(c.Value, CultureInfo.InvariantCulture)).ToList();
                        var names = values.Select((v, i) => "@p" + i).ToList();
                        var command = this.Command("INSERT INTO temp." + Quote(match.Groups["var"].Value) + " VALUES (" + string.Join(", ", names) + ")");
                        for (int i = 0; i < values.Count; i++)
                            command.Parameters.AddWithValue(names[i], values[i]);
                        results.Add(new StatementResult { Command = InsertCommand, RowCount = command.ExecuteNonQuery() });
                    }
                    else if ((match = UpdateDateAdd.Match(sql, position)).Success)
                    {
                        this.RequireTable(match.Groups["table"].Value);
                        object cutoff = null;
                        if (parameters == null || !parameters.TryGetValue(match.Groups["cutoff"].Value, out cutoff))
                            throw new StatementException(137, string.Format("Must declare the scalar variable \"{0}\".", match.Groups["cutoff"].Value));

                        var column = Quote(match.Groups["column"].Value);
                        var command = this.Command(
                            "UPDATE " + Quote(match.Groups["table"].Value) + " AS T SET " + column + " = DateAddMinutes(R." + Quote(match.Groups["minutes"].Value) + ", T." + column + ")" +
                            " FROM temp." + Quote(match.Groups["var"].Value) + " AS R" +
                            " WHERE SqlServerDate(T." + column + ") >= SqlServerDate(R." + Quote(match.Groups["start"].Value) + ")" +
                            " AND SqlServerDate(T." + column + ") < SqlServerDate(R." + Quote(match.Groups["end"].Value) + ")" +
                            " AND SqlServerDate(T." + column + ") < SqlServerDate(@cutoff)",
                            "@cutoff", cutoff);
                        results.Add(new StatementResult { Command = UpdateCommand, RowCount = command.ExecuteNonQuery() });
                    }
                    else
                    {
                        var statement = sql.Substring(position).Trim().Split('\n')[0].Trim();
                        throw new StatementException(102, "The SQL Server stand-in does not run this statement: " + statement);
                    }

                    position = match.Index + match.Length;
                }
            }
            catch (SqliteException ex)
            {
                throw new StatementException(50000, ex.Message);
            }
            finally
            {
                foreach (var tableVariable in tableVariables)
                    this.Command("DROP TABLE IF EXISTS temp." + Quote(tableVariable)).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs a procedure called by name: sp_dropextendedproperty deletes the property @name.
        /// </summary>
        public void RunProcedure(string procedure, string name)
        {
            if (!procedure.Equals("sp_dropextendedproperty", StringComparison.OrdinalIgnoreCase))
                throw new StatementException(2812, string.Format("Could not find stored procedure '{0}'.", procedure));

            this.RequireTable("ExtendedProperties");
            this.Command("DELETE FROM ExtendedProperties WHERE Name = @name", "@name", name).ExecuteNonQuery();
        }

        public void Dispose()
        {
            this.transaction?.Dispose();
            this.connection.Dispose();
        }

        private void RequireTable(string table)
        {
            if (Convert.ToInt64(this.Command("SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name = @name COLLATE NOCASE", "@name", table).ExecuteScalar()) == 0)
                throw new StatementException(208, string.Format("Invalid object name '{0}'.", table));
        }

        private SqliteCommand Command(string sql, string parameterName = null, object value = null)
        {
            var command = new SqliteCommand(sql, this.connection, this.transaction);
            if (parameterName != null)
                command.Parameters.AddWithValue(parameterName, value);
            return command;
        }

        private static string Quote(string identifier)
        {
            return "\"" + identifier.Replace("\"", "\"\"") + "\"";
        }

        private static DateTime? ParseDate(object value)
        {
            // SQLite hands stored date/times to a function as text.
            DateTime date;
            if (value is string && DateTime.TryParse((string)value, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces | DateTimeStyles.RoundtripKind, out date))
                return date;
            return null;
        }

        private static string FormatDate(DateTime? date)
        {
            return date?.ToString("yyyy'-'MM'-'dd' 'HH':'mm':'ss'.'fff", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// What a statement gave: its command and row count, and for a query its one column's values.
        /// </summary>
        internal sealed class StatementResult
        {
            public ushort Command;
            public long RowCount;
            public string ColumnName;
            public List<string> Values;
        }

        /// <summary>
        /// An error of a statement, sent to the client as SQL Server's error of that number.
        /// </summary>
        internal sealed class StatementException : Exception
        {
            public StatementException(int number, string message)
                : base(message)
            {
                this.Number = number;
            }

            public int Number { get; }
        }

        /// <summary>
        /// SqlServerDate(x): x as a date/time in a text form that sorts as it compares, or null.
        /// </summary>
        [SqliteFunction(Name = "SqlServerDate", Arguments = 1, FuncType = FunctionType.Scalar)]
        internal sealed class SqlServerDateFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return FormatDate(ParseDate(args[0]));
            }
        }

        /// <summary>
        /// DateAddMinutes(n, x): DATEADD(mi, n, x).
        /// </summary>
        [SqliteFunction(Name = "DateAddMinutes", Arguments = 2, FuncType = FunctionType.Scalar)]
        internal sealed class DateAddMinutesFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return FormatDate(ParseDate(args[1])?.AddMinutes(Convert.ToDouble(args[0], CultureInfo.InvariantCulture)));
            }
        }
    }
}
