using System;
using System.Linq;
using System.Threading.Tasks;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;
using Privobex.BuildMaster.Extensibility.RaftRepositories;
using Privobex.Extensibility.RaftRepositories;
using Privobex.Extensibility.UserDirectories;
using Privobex.Extensibility.IssueSources;
using Privobex.Extensibility.Credentials;
using Privobex.Extensibility.Agents;
using Privobex.BuildMaster.Rafts;
using Privobex.Serialization;

namespace Privobex.BuildMaster
{
    public static class Factory
    {
        /// <summary>
        /// Creates the user directory described by the specified table row.
        /// </summary>
        /// <param name="d">UserDirectories table row.</param>
        /// <returns>UserDirectory instance.</returns>
        public static UserDirectory CreateUserDirectory(UserDirectories d)
        {
            if (d == null)
            {
                throw new ArgumentNullException(nameof(d));
            }

            return (UserDirectory)Persistence.DeserializeFromPersistedObjectXml(d.UserDirectory_Configuration);
        }
        /// <summary>
        /// Gets the specified user directory.
        /// </summary>
        /// <param name="userDirectoryId">ID of the user directory.</param>
        /// <returns>UserDirectory or null if not found.</returns>
        public static UserDirectory CreateUserDirectory(int userDirectoryId)
        {
            // Loads every directory and filters in memory.
            var result = DB.UserDirectories_GetDirectories().Where(d => d.UserDirectory_Id == userDirectoryId).FirstOrDefault();
            if (result != null)
            {
                return CreateUserDirectory(result);
            }
            return null;
        }
        /// <summary>
        /// Creates the <see cref="IssueSource"/> described by the specified table row.
        /// </summary>
        /// <param name="s">IssueSource table row.</param>
        /// <returns>IssueSource instance.</returns>
        public static IssueSource CreateIssueSource(IssueSources_Extended s)
        {
            if (s == null)
            {
                throw new ArgumentNullException(nameof(s));
            }

            return (IssueSource)Persistence.DeserializeFromPersistedObjectXml(s.IssueSource_Configuration);
        }
        /// <summary>
        /// Creates the <see cref="ResourceCredentials"/> described by the specified table row.
        /// </summary>
        /// <param name="c">Credentials table row.</param>
        /// <returns>ResourceCredentials instance.</returns>
        public static ResourceCredentials CreateResourceCredentials(Credentials_Extended c)
        {
            if (c == null)
            {
                throw new ArgumentNullException(nameof(c));
            }

            return (ResourceCredentials)Persistence.DeserializeFromPersistedObjectXml(c.Configuration_Xml);
        }

        /// <summary>
        /// Creates the <see cref="Agent"/> described by the specified table row.
        /// </summary>
        /// <param name="s">Server table row.</param>
        /// <returns>Agent instance.</returns>        
        public static Agent CreateAgent(Servers s)
        {
            if (s == null)
            {
                throw new ArgumentNullException(nameof(s));
            }

            return (Agent)Persistence.DeserializeFromPersistedObjectXml(s.Agent_Configuration);
        }
        /// <summary>
        /// Gets the specidied <see cref="Agent"/> by ID, along with
        /// any data that was persisted with the agent.
        /// </summary>
        /// <param name="serverId">ID of agent</param>
        /// <returns>Agent instance.</returns>   
        public static async Task<Agent> CreateAgentAsync(int serverId)
        {
            // The server row comes from Servers_GetServerAsync; when it is missing, CreateAgent
            // throws ArgumentNullException instead of returning null.
            var context = new Data.DB.Context(false);
            var result = (await context.Servers_GetServerAsync(serverId).ConfigureAwait(false)).Servers.FirstOrDefault();
            return CreateAgent(result);
        }

        /// <summary>
        /// Gets the specified Raft.
        /// </summary>
        /// <param name="raftId">Raft ID.</param>
        /// <returns>RaftRepository2 or null if not found.</returns>
        public static RaftRepository2 CreateRaft(RaftId raftId)
        {
            return CreateRaftFromTableInfo(DB.Rafts_GetRaft(null, raftId.Name));
        }
        /// <summary>
        /// Gets the specified Raft.
        /// </summary>
        /// <param name="raftId">Raft ID.</param>
        /// <returns>RaftRepository2 or null if not found.</returns>        
        public static async Task<RaftRepository2> CreateRaftAsync(RaftId raftId)
        {
            var context = new Data.DB.Context(false);
            return CreateRaftFromTableInfo(await context.Rafts_GetRaftAsync(null, raftId.Name).ConfigureAwait(false));
        }

        /// <summary>
        /// Creates an application-specific Raft instance.
        /// </summary>
        /// <param name="applicationId">Application ID.</param>
        /// <returns>RaftRepository2 or null if not found.</returns>        
        public static RaftRepository2 CreateApplicationRaft(ApplicationId applicationId)
        {
            // Blocks on the task; the false flag makes the inner path run synchronously, so Result
            // does not wait on other awaited work.
            return CreateRaftAsync(false, applicationId).Result;
        }
        /// <summary>
        /// Creates an application-specific Raft instance.
        /// </summary>
        /// <param name="applicationId">Application ID.</param>
        /// <returns>RaftRepository2 or null if not found.</returns>
        public static Task<RaftRepository2> CreateApplicationRaftAsync(ApplicationId applicationId)
        {
            return CreateRaftAsync(true, applicationId);
        }

        /// <summary>
        /// Creates a raft instance from a table-valued parameter
        /// </summary>
        /// <param name="raftInfo">The Raft table data</param>
        /// <returns>RaftRepository2 or null if raftInfo is null.</returns>
        public static RaftRepository2 CreateRaftFromTableInfo(Tables.Rafts raftInfo)
        {
            if (raftInfo == null)
                return null;
            // A raft with no stored configuration is kept in the database itself.
            if (string.IsNullOrEmpty(raftInfo.Raft_Configuration))
            {
                return new DatabaseRaftRepository2(raftInfo.Raft_Id) { RaftName = raftInfo.Raft_Name };
            }
            else
            {
                var raft = (RaftRepository2)Persistence.DeserializeFromPersistedObjectXml(raftInfo.Raft_Configuration);
                // Id and name come from the table row, overriding whatever the serialized
                // configuration held.
                raft.RaftId = raftInfo.Raft_Id;
                raft.RaftName = raftInfo.Raft_Name;
                return raft;
            }
        }

        private static async Task<RaftRepository2> CreateRaftAsync(bool async, ApplicationId applicationId)
        {
            // Global scope has no application raft, so null is returned.
            if (applicationId.IsGlobal)
                return null;
            var app = ApplicationCache.GetApplication(applicationId.Id);
            if (app == null)
                return null;

            // Applications with no raft name use the default raft.
            var raftID = string.IsNullOrEmpty(app.Raft_Name) ? RaftId.DefaultRaftId : new RaftId(app.Raft_Name);
            var sharedRaft = async ? await CreateRaftAsync(raftID).ConfigureAwait(false) : CreateRaft(raftID);
            if (sharedRaft == null)
            {
                return null;
            }

            if (sharedRaft is DatabaseRaftRepository2 db)
            {
                // not disposed; it is returned scoped to the application
                db.ApplicationId = (int?)applicationId;
                return db;
            }

            // Non-database rafts are narrowed to a project-scoped repository and the shared
            // instance is disposed; the caller owns only the scoped one.
            var appRaft = async ? await sharedRaft.GetProjectScopedRaftRepositoryAsync(applicationId.Name).ConfigureAwait(false) : sharedRaft.GetProjectScopedRaftRepository(applicationId.Name);
            sharedRaft.Dispose();
            return appRaft;
        }
    }
}
