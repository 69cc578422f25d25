using System;
using System.IO;
using System.Reflection;
using Privobex.BuildMaster.ConsoleUtilities;
using Privobex.Stubs.Sqlite;

[assembly: AssemblyTitle("Example Database Updater")]
[assembly: AssemblyProduct("Privobex Example")]

namespace Privobex.Examples
{
    /// <summary>
    /// The packaged database updater: its change scripts are embedded from scripts.xml, and the
    /// stand-in SQLite provider runs them.
    /// </summary>
    public sealed class DatabaseUpdater : DatabaseUpdaterProgram<SqliteDatabaseProvider>
    {
        public static int Main(string[] args)
        {
            return new DatabaseUpdater().Run(args);
        }

        protected override string GetConnectionString()
        {
            return "Data Source=updater.db";
        }
        protected override DateTime GetCreationTime()
        {
            return File.GetLastWriteTimeUtc(typeof(DatabaseUpdater).Assembly.Location);
        }
        protected override string GetVersionNumber()
        {
            return "2.0";
        }
    }
}
