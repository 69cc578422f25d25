using System;
using System.Data.SqlClient;
using System.Threading;
using Privobex.BuildMaster.Configuration;
using Privobex.Data;

namespace Privobex.BuildMaster.Data
{
    /// <summary>
    /// Provides the standard BuildMaster DataFactory with a configurable connection and name.
    /// </summary>
    public class StandardDataFactory : SqlServerDataFactory
    {
        /// <summary>
        /// Static, so the delegate affects every factory created after it is set.
        /// </summary>
        private static Func<string> getUserName;
        /// <summary>
        /// Read from configuration once; PublicationOnly lets racing threads each compute it but
        /// keeps a single result, and an exception is not cached, so the read is tried again.
        /// </summary>
        private static readonly Lazy<string> getConnectionString = new Lazy<string>(() => CoreConfig.DbConnectionString, LazyThreadSafetyMode.PublicationOnly);

        /// <summary>
        /// Initializes a new instance of StandardDataFactory.
        /// </summary>
        public StandardDataFactory()
        {
            // Called on each construction, so the name reflects the caller at that moment.
            this.UserName = getUserName();
        }

        static StandardDataFactory()
        {
            // Guarantees a delegate exists before any instance is created.
            SetGetUserNameDelegate(null);
        }

        /// <summary>
        /// Sets the delegate that should be called to get the user name of the current connection.
        /// If this is not called or null is passed, "SYSTEM" will be used.
        /// </summary>
        /// <param name="getUserName">Delegate to call to get the user name.</param>
        public static void SetGetUserNameDelegate(Func<string> getUserName)
        {
            if (getUserName == null)
                StandardDataFactory.getUserName = () => "SYSTEM";
            else
                StandardDataFactory.getUserName = getUserName;
        }

        /// <summary>
        /// Gets the connection string used to connect to the database.
        /// </summary>
        /// <returns>Connection string used to connect to the database.</returns>
        protected override string GetConnectionString() => getConnectionString.Value;

        protected override SqlConnection CreateConnection()
        {
            SqlConnection conn;

            int failCount = 0;

            while (true)
            {
                try
                {
                    // Only "server not found" errors (number 53) are retried; all other SQL errors
                    // propagate immediately.
                    conn = base.CreateConnection();
                    HasConnected = true;
                }
                catch (SqlException ex)
                {
                    if (ex.Number != 53 /*SQL Server not found on network*/)
                        throw;
                    // After any process-wide success, more than 10 consecutive failures rethrow;
                    // before one, up to 1000 are tolerated.
                    if (++failCount > 10 && HasConnected)
                        throw;
                    if (failCount > 1000)
                        throw;
                    continue;
                }
                break;
            }

            return conn;
        }

        /// <summary>
        /// Static and never reset, so it covers all instances for the life of the process.
        /// </summary>
        private static bool HasConnected;
    }
}
