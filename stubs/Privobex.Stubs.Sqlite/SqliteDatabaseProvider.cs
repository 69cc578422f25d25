// Stand-in for the product's SQL Server database provider (an extension that needs SQL Server, which
// can't be had here): runs change scripts on a SQLite database through Mono.Data.Sqlite and keeps
// their history in the table ChangeScriptHistory.
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;
using Privobex.BuildMaster.Extensibility.Providers.Database;

namespace Privobex.Stubs.Sqlite
{
    public sealed class SqliteDatabaseProvider : DatabaseProviderBase, IChangeScriptProvider
    {
        private SqliteConnection connection;

        public override bool IsAvailable()
        {
            try
            {
                return SqliteConnection.SQLiteVersion != null;
            }
            catch (DllNotFoundException)
            {
                return false;
            }
        }
        public override void ValidateConnection()
        {
            this.Use(c => 0);
        }

        public override void OpenConnection()
        {
            if (this.connection == null)
                this.connection = this.Connect();
        }
        public override void CloseConnection()
        {
            this.connection?.Dispose();
            this.connection = null;
        }
        public override void Dispose()
        {
            this.CloseConnection();
            base.Dispose();
        }

        public override void ExecuteQueries(string[] queries)
        {
            foreach (var query in queries)
                this.ExecuteQuery(query);
        }
        public override void ExecuteQuery(string query)
        {
            this.Use(c =>
            {
                using (var command = new SqliteCommand(query, c))
                {
                    return command.ExecuteNonQuery();
                }
            });
        }

        public void InitializeDatabase()
        {
            this.ExecuteQuery("CREATE TABLE ChangeScriptHistory (Script_Id INTEGER PRIMARY KEY, Numeric_Release_Number INTEGER NOT NULL, Script_Name TEXT NOT NULL, Executed_Date DATETIME NOT NULL, Success_Indicator INTEGER NOT NULL)");
        }
        public bool IsDatabaseInitialized()
        {
            return this.Use(c =>
            {
                using (var command = new SqliteCommand("SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name = 'ChangeScriptHistory'", c))
                {
                    return (long)command.ExecuteScalar() > 0;
                }
            });
        }
        public ChangeScript[] GetChangeHistory()
        {
            return this.Use(c =>
            {
                var history = new List<ChangeScript>();
                using (var command = new SqliteCommand("SELECT Numeric_Release_Number, Script_Id, Script_Name, Executed_Date, Success_Indicator FROM ChangeScriptHistory ORDER BY Executed_Date, Script_Id", c))
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                        history.Add(new ChangeScript(reader.GetInt64(0), reader.GetInt32(1), reader.GetString(2), reader.GetDateTime(3), reader.GetInt64(4) != 0));
                }

                return history.ToArray();
            });
        }
        public long GetSchemaVersion()
        {
            return this.Use(c =>
            {
                using (var command = new SqliteCommand("SELECT IFNULL(MAX(Numeric_Release_Number), 0) FROM ChangeScriptHistory WHERE Success_Indicator = 1", c))
                {
                    return (long)command.ExecuteScalar();
                }
            });
        }

        /// <summary>
        /// Runs the script in a transaction unless it already ran successfully, and records the outcome.
        /// </summary>
        public ExecutionResult ExecuteChangeScript(long numericReleaseNumber, int scriptId, string scriptName, string scriptText)
        {
            return this.Use(c =>
            {
                using (var ran = new SqliteCommand("SELECT COUNT(*) FROM ChangeScriptHistory WHERE Script_Id = @id AND Success_Indicator = 1", c))
                {
                    ran.Parameters.AddWithValue("@id", scriptId);
                    if ((long)ran.ExecuteScalar() > 0)
                        return new ExecutionResult(ExecutionResult.Results.Skipped, "Already executed successfully; not run again.");
                }

                string error = null;
                using (var transaction = c.BeginTransaction())
                using (var script = new SqliteCommand(scriptText, c, transaction))
                {
                    try
                    {
                        script.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqliteException ex)
                    {
                        transaction.Rollback();
                        error = ex.Message;
                    }
                }

                using (var record = new SqliteCommand("INSERT OR REPLACE INTO ChangeScriptHistory VALUES (@id, @release, @name, @date, @success)", c))
                {
                    record.Parameters.AddWithValue("@id", scriptId);
                    record.Parameters.AddWithValue("@release", numericReleaseNumber);
                    record.Parameters.AddWithValue("@name", scriptName);
                    record.Parameters.AddWithValue("@date", DateTime.UtcNow);
                    record.Parameters.AddWithValue("@success", error == null);
                    record.ExecuteNonQuery();
                }

                return error == null
                    ? new ExecutionResult(ExecutionResult.Results.Success, "Executed successfully.")
                    : new ExecutionResult(ExecutionResult.Results.Failed, "Failed and rolled back: " + error);
            });
        }

        public override string ToString()
        {
            return "SQLite database " + new SqliteConnectionStringBuilder(this.ConnectionString).DataSource;
        }

        private SqliteConnection Connect()
        {
            var connection = new SqliteConnection(this.ConnectionString);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Runs the work on the connection that OpenConnection opened, or else on one of its own.
        /// </summary>
        private T Use<T>(Func<SqliteConnection, T> work)
        {
            if (this.connection != null)
                return work(this.connection);

            using (var connection = this.Connect())
            {
                return work(connection);
            }
        }
    }
}
