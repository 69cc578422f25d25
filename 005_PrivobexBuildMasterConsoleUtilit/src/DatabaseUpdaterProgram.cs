/*
 * Base class for console programs that apply SQL change scripts to a database. Subclasses supply
 * the default connection string, package creation time and version number. The base class defines
 * the VIEW, VER, UPDATE, LIST and INFO actions and the "conn" and "init" arguments. Each action
 * builds its own provider from the "conn" argument. The scripts come from a deflate-compressed XML
 * resource in the subclass's assembly.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Data;
using Privobex.BuildMaster.Extensibility.Providers.Database;
using Privobex.ConsoleUtilities;

namespace Privobex.BuildMaster.ConsoleUtilities
{
    public abstract class DatabaseUpdaterProgram<TProvider> : ConsoleApplicationBase
        where TProvider : DatabaseProviderBase, IChangeScriptProvider, new()
    {
        protected DatabaseUpdaterProgram()
        {
        }

        protected abstract string GetConnectionString();
        protected abstract DateTime GetCreationTime();
        protected abstract string GetVersionNumber();

        private TProvider GetProvider()
        {
            var localProvider = new TProvider();
            // A new provider is created on every call, so actions share no connection state.
            localProvider.ConnectionString = this.Args("conn").GetValue();
            return localProvider;
        }
        private int ViewHistory()
        {
            var provider = this.GetProvider();
            var scripts = provider.GetChangeHistory();
            foreach (var u in scripts)
                Console.WriteLine("#{0:000} {1} {2} {3}", u.ScriptId, u.SuccessfullyExecuted.ToString()[0], u.ExecutionDate, u.Name);
            return 0;
        }
        private int Versions()
        {
            var provider = this.GetProvider();
            if (!provider.IsDatabaseInitialized())
            {
                Console.Error.WriteLine("Could not show: database not initialized.");
                // A return value of -1 means the database is not initialized; 0 means success.
                return -1;
            }
            Console.WriteLine("DB Version:{0}", provider.GetSchemaVersion());
            return 0;
        }
        private int Update()
        {
            var provider = this.GetProvider();

            if (!provider.IsDatabaseInitialized())
            {
                // "yes", "true" and "y" are accepted in any case; any other value, such as "1",
                // refuses to initialize.
                if (IsYesOrTrue(this.Args("init").GetValue()))
                {
                    Console.WriteLine("Initializing database...");
                    provider.InitializeDatabase();
                    Console.WriteLine("Database initialized.");
                }
                else
                {
                    Console.Error.WriteLine("Could not update: database not initialized.");
                    return -1;
                }
            }

            // The connection is opened only after the initialization check and is closed in
            // finally, even when a script fails or throws.
            provider.OpenConnection();
            try
            {
                foreach (var u in this.GetChangeScripts())
                {
                    Console.WriteLine("Executing {0}...", u["Script_Name"]);
                    // The casts require the XML columns to load as long and int; otherwise an
                    // InvalidCastException stops the run.
                    var result = provider.ExecuteChangeScript((long)u["Numeric_Release_Number"], (int)u["Script_Id"], u["Script_Name"].ToString(), u["Script_Text"].ToString());
                    // Execution stops at the first failed script and returns -2. Scripts already
                    // run stay applied, and later ones are skipped.
                    if (result.Result == ExecutionResult.Results.Failed)
                    {
                        Console.Error.WriteLine(result.Log);
                        return -2;
                    }
                    else
                        Console.WriteLine(result.Log);
                }
            }
            finally
            {
                provider.CloseConnection();
            }

            return 0;
        }
        private int List()
        {
            // Lists the scripts in the same order UPDATE runs them, without touching the database.
            foreach (var u in this.GetChangeScripts())
                Console.WriteLine(u["Script_Name"]);
            return 0;
        }
        private int ShowPackageInfo()
        {
            // GetEntryAssembly and the attribute lookup assume the program starts from an assembly
            // that has an AssemblyProduct attribute.
            Console.WriteLine("Application: {0}", System.Reflection.Assembly.GetEntryAssembly().GetCustomAttribute<System.Reflection.AssemblyProductAttribute>().Product);
            Console.WriteLine("Package generated on: {0} (UTC)", this.GetCreationTime());
            Console.WriteLine("Database Provider:");
            var provider = this.GetProvider();
            Console.WriteLine("  " + provider.ToString());
            Console.WriteLine("  " + provider.GetType().FullName);
            return 0;
        }
        protected sealed override ConsoleAction[] GetActions()
        {
            return new ConsoleAction[]{
                new ConsoleAction("VIEW", "View the history of change scripts executed against the database.", this.ViewHistory),
                new ConsoleAction("VER", "Show the current database version.", this.Versions),
                new ConsoleAction("UPDATE", "Update the database to the latest version.", this.Update),
                new ConsoleAction("LIST", "List the change scripts stored in this package.", this.List),
                new ConsoleAction("INFO", "Show information about the database provider used by this package.", this.ShowPackageInfo),
            };
        }
        protected sealed override void WriteHeader()
        {
            Console.WriteLine(
                "{0} {1}", 
                System.Reflection.Assembly.GetEntryAssembly().GetCustomAttribute<System.Reflection.AssemblyTitleAttribute>().Title, 
                this.GetVersionNumber()
            );
        }
        protected sealed override ConsoleArgument[] GetArguments()
        {
            return new ConsoleArgument[]
            {
                new ConsoleArgument<string>("conn", "Connection string for the database", this.GetConnectionString() ?? ""),
                new ConsoleArgument<string>("init", "Initialize database on update if necessary", "no"),
            };
        }

        private static bool IsYesOrTrue(string value)
        {
            return string.Equals(value, "yes", StringComparison.InvariantCultureIgnoreCase)
                || string.Equals(value, "true", StringComparison.InvariantCultureIgnoreCase)
                || string.Equals(value, "y", StringComparison.InvariantCultureIgnoreCase);
        }
        private IEnumerable<DataRow> GetChangeScripts()
        {
            var changeScripts = new DataTable("DatabaseChangeScripts_Extended");
            // The resource is looked up in the concrete subclass's assembly, because GetType()
            // returns the runtime type, not this base class.
            using (var stream = new DeflateStream(this.GetType().Assembly.GetManifestResourceStream("Privobex.BuildMaster.Data.DatabaseUpdater.scripts.xml"), CompressionMode.Decompress))
            {
                changeScripts.ReadXml(stream);
            }

            // An empty filter selects every row. The sort orders rows by release number, then by
            // script name within a release. For example, release 2 "a.sql" comes before release 2
            // "b.sql", and both come before release 3.
            return changeScripts.Select(string.Empty, string.Format("{0},{1}", "Numeric_Release_Number", "Script_Name"));
        }
    }
}
