using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Mono.Data.Sqlite;
using Xunit;

namespace Privobex.Tests.SqlDateConverter
{
    /// <summary>
    /// Runs the converter's exe under Mono, in New York's time zone, against the SQL Server stand-in
    /// on a SQLite file that holds the tables of Tables.xml, three Applications rows and the marker.
    /// </summary>
    public class ConverterTests : IDisposable
    {
        private const string Marker = "0;2012-06-01 00:00:00";
        private static readonly DateTime[] Dates = { new DateTime(2010, 1, 15, 12, 0, 0), new DateTime(2012, 6, 1), new DateTime(2013, 1, 15, 8, 30, 0) };

        private readonly string databasePath = Path.Combine(Path.GetTempPath(), "privobex-sqldates-" + Guid.NewGuid().ToString("N") + ".db");
        private Process server;
        private string port;

        public void Dispose()
        {
            this.server?.Kill();
            this.server?.WaitForExit();
            File.Delete(this.databasePath);
        }

        [Theory]
        [InlineData(Marker, 5)]
        // The marker's old offset is in hours: an hour of it takes an hour off the move.
        [InlineData("1;2012-06-01 00:00:00", 4)]
        public void ConverterMovesRowsBeforeTheCutoffByTheLocalOffsetOnce(string marker, int hours)
        {
            this.CreateDatabase(null, marker);
            string output;

            Assert.Equal(0, this.RunConverter(out output));
            Assert.Matches(@"^Adjusting timestamps\. This may take a while\.\.\.\n\d+ rows affected\.\nAdjustment complete\.\n$", output);
            // January in New York is UTC-5, so with no old offset the row before the cutoff moves
            // five hours on.
            Assert.Equal(new[] { Dates[0].AddHours(hours), Dates[1], Dates[2] }, this.ReadDates());
            Assert.Null(this.ReadMarker());

            Assert.Equal(0, this.RunConverter(out output));
            Assert.Equal("This database has already been adjusted.\n", output);
        }

        [Fact]
        public void ConverterRollsBackEverythingWhenATableIsMissing()
        {
            this.CreateDatabase("BuildSchedules");
            string output;

            // 255 is the process's exit status for -1.
            Assert.Equal(255, this.RunConverter(out output));
            Assert.Contains("Invalid object name 'BuildSchedules'.", output);
            Assert.Equal(Dates, this.ReadDates());
            Assert.Equal(Marker, this.ReadMarker());
        }

        private void CreateDatabase(string missingTable, string marker = Marker)
        {
            var tables = XDocument.Load(typeof(Privobex.BuildMaster.SqlDateConverter.Program).Assembly.GetManifestResourceStream("Privobex.BuildMaster.SqlDateConverter.Tables.xml"));
            using (var connection = this.Connect())
            {
                foreach (var table in tables.Root.Elements("table").Where(t => (string)t.Attribute("name") != missingTable))
                    Execute(connection, $"CREATE TABLE [{(string)table.Attribute("name")}] ({string.Join(", ", table.Elements("column").Select(c => $"[{(string)c}] DATETIME"))})");
                Execute(connection, "CREATE TABLE ExtendedProperties (Name TEXT, Value TEXT)");
                Execute(connection, "INSERT INTO ExtendedProperties VALUES ('BM4_Utc', @p0)", marker);
                foreach (var date in Dates)
                    Execute(connection, "INSERT INTO Applications (CreatedOn_Date) VALUES (@p0)", date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            }

            var startInfo = new ProcessStartInfo("mono", $"\"{Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Privobex.Stubs.SqlServer.exe")}\" 0 \"{this.databasePath}\"") { UseShellExecute = false, RedirectStandardOutput = true };
            this.server = Process.Start(startInfo);
            // "Listening on 127.0.0.1:<port>"
            this.port = this.server.StandardOutput.ReadLine().Split(':').Last();
        }

        private int RunConverter(out string output)
        {
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Privobex.BuildMaster.SqlDateConverter.exe");
            var startInfo = new ProcessStartInfo("mono", $"\"{path}\" \"Data Source=127.0.0.1,{this.port};Initial Catalog=BuildMaster;User ID=privobex;Password=privobex\"") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            startInfo.EnvironmentVariables["TZ"] = "America/New_York";
            using (var process = Process.Start(startInfo))
            {
                output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        private DateTime[] ReadDates()
        {
            using (var connection = this.Connect())
            using (var reader = new SqliteCommand("SELECT CAST(CreatedOn_Date AS TEXT) FROM Applications ORDER BY rowid", connection).ExecuteReader())
            {
                return Enumerable.Range(0, 3).Select(i => reader.Read() ? DateTime.Parse(reader.GetString(0), CultureInfo.InvariantCulture) : DateTime.MinValue).ToArray();
            }
        }

        private string ReadMarker()
        {
            using (var connection = this.Connect())
            {
                return (string)new SqliteCommand("SELECT Value FROM ExtendedProperties WHERE Name = 'BM4_Utc'", connection).ExecuteScalar();
            }
        }

        private SqliteConnection Connect()
        {
            var connection = new SqliteConnection("Data Source=" + this.databasePath);
            connection.Open();
            return connection;
        }

        private static void Execute(SqliteConnection connection, string sql, string value = null)
        {
            var command = new SqliteCommand(sql, connection);
            command.Parameters.AddWithValue("@p0", value);
            command.ExecuteNonQuery();
        }
    }
}
