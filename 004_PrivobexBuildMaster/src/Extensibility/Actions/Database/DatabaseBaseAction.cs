using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Domains;
using static Privobex.BuildMaster.Data.Tables;
using Privobex.BuildMaster.Extensibility.Actions.RemoteCommandExecution;
using Privobex.BuildMaster.Extensibility.Configurations;
using Privobex.BuildMaster.Extensibility.DatabaseConnections;
using Privobex.ExecutionEngine.Executer;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Extensibility.Actions.Database
{
    /// <summary>
    /// Abstract class for actions that operate on a database.
    /// </summary>
    [UndisclosedAttribute]
    public abstract class DatabaseBaseAction : RemoteActionBase, IMissingPersistentPropertyHandler
    {
        /// <summary>
        /// Constructs the DatabaseBaseAction class.
        /// </summary>
        protected DatabaseBaseAction()
        {
        }

        /// <summary>
        /// Gets or sets the database provider to use for this action.
        /// </summary>
        [Persistent]
        public DatabaseConnection Provider { get; set; }
        /// <summary>
        /// Gets or sets the persisted ProviderId.
        /// </summary>
        [Persistent]
        public int ProviderId { get; set; }
        /// <summary>
        /// Gets or sets the persisted ProviderName.
        /// </summary>
        [Persistent]
        public string ProviderName { get; set; }

        /// <summary>
        /// Older persisted configurations stored the id under "DatabaseProviderId". A value that
        /// does not parse as an int is ignored and ProviderId is left unchanged.
        /// </summary>
        public virtual void OnDeserializedMissingProperties(IDictionary<string, string> missingProperties)
        {
            if (missingProperties == null)
                throw new ArgumentNullException(nameof(missingProperties));

            if (missingProperties.TryGetValue("DatabaseProviderId", out string idValue) && int.TryParse(idValue, out int id))
            {
                // this handles deprecated actions
                this.ProviderId = id;
            }
        }

        /// <summary>
        /// Executes the remote portion of the DatabaseBaseAction.
        /// </summary>
        protected override void Execute()
        {
            // Falls back to the type name when the concrete class has no DisplayName attribute.
            this.LogInformation("Executing {0}...", this.GetType().GetCustomAttribute<DisplayNameAttribute>()?.DisplayName ?? this.GetType().Name);

            // Provider must be set before the remote command runs, because ProcessRemoteCommand
            // uses it. The command name is never read.
            this.Provider = this.GetDatabaseConnection();

            this.ExecuteRemoteCommand(string.Empty);
        }

        /// <summary>
        /// Executes the remote portion of the DatabaseBaseAction.
        /// </summary>
        protected internal override string ProcessRemoteCommand(string name, string[] args)
        {
            try
            {
                // Provider messages go to this action's log at their own level.
                this.Provider.MessageLogged += (s, e) => this.Log(e.Level, e.Message);
                this.ExecuteProviderBasedAction();
                return null;
            }
            finally
            {
                // Disposed after every run, success or failure, so Provider cannot be reused
                // afterwards.
                this.Provider?.Dispose();
            }
        }
        /// <summary>
        /// Gets the name of the provider without throwing an exception.
        /// </summary>
        /// <returns></returns>
        protected string GetProviderNameSafe()
        {
            // Falls back to a database lookup. Any failure there gives "(unknown)".
            var name = this.ProviderName;
            if (string.IsNullOrEmpty(name))
            {
                try
                {
                    name = DB.DatabaseConnections_GetConnection(this.ProviderId).DatabaseConnection_Name;
                }
                catch
                {
                    name = "(unknown)";
                }
            }
            return name;
        }
        /// <summary>
        /// Executes an operation specific to the current provider.
        /// </summary>
        protected virtual void ExecuteProviderBasedAction()
        {
        }
        /// <summary>
        /// Gets the database connection.
        /// </summary>
        /// <returns>The database connection.</returns>
        protected DatabaseConnection GetDatabaseConnection()
        {
            var connections = DB.DatabaseConnections_GetConnections(this.Context.ApplicationId, null);
            // Matches on id or on case-insensitive name, and the first match in list order wins.
            // The error message shows only ProviderName, which may be empty when just an id was
            // set.
            var matchingConnection = connections.FirstOrDefault(c => c.DatabaseConnection_Id == this.ProviderId || string.Equals(c.DatabaseConnection_Name, this.ProviderName, StringComparison.OrdinalIgnoreCase));
            if (matchingConnection == null)
                throw new InvalidOperationException("Could not find database connection: " + this.ProviderName);

            // verify environment is matched
            if ((bool)matchingConnection.RestrictEnvironment_Indicator)
            {
                this.LogDebug("Verifying environment compatibility...");
                var environmentInfo = SDK.GetEnvironments().FirstOrDefault(e => e.Id == this.Context.EnvironmentId);

                if (matchingConnection.Environment_Id == environmentInfo?.Id)
                {
                    this.LogDebug("Executing in context of " + environmentInfo?.Name + " environment.");
                }
                else
                {
                    throw new ExecutionFailureException("Specified database connection is configured to restrict executions to the "
                        + matchingConnection.Environment_Name + " environment, current environment in context is: " + (environmentInfo?.Name ?? "(null)") + " ");
                }
            }

            // A new connection object is deserialized from the stored configuration on each call.
            return (DatabaseConnection)Persistence.DeserializeFromPersistedObjectXml(matchingConnection.DatabaseConnection_Configuration);
        }
    }
}
