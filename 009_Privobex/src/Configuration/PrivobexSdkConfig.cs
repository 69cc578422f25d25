using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Privobex.Extensibility.RaftRepositories;
using Privobex.Extensibility.UserDirectories;
using Privobex.Security;

namespace Privobex.Configuration
{
    /// <summary>
    /// What the host product tells extensions about itself; the product installs its own with
    /// <see cref="Initialize"/> and <see cref="SDK"/> answers from it.
    /// </summary>
    public abstract class PrivobexSdkConfig
    {
        internal static PrivobexSdkConfig Current { get; private set; }

        public static void Initialize(PrivobexSdkConfig config)
        {
            Current = config ?? throw new ArgumentNullException(nameof(config));
        }

        public abstract string BaseUrl { get; }
        public abstract string ProductName { get; }
        public abstract Version ProductVersion { get; }
        public abstract Type SecuredTaskType { get; }
        public abstract string DefaultRaftName { get; }
        public abstract string CommonTempPath { get; }

        public abstract ITaskChecker GetCurrentTaskChecker();
        public abstract IUserDirectoryUser GetCurrentUser();
        public abstract UserDirectory GetCurrentUserDirectory();
        public abstract RaftRepository CreateRaftRepository(string raftName, OpenRaftOptions options);
        public abstract UserDirectory CreateUserDirectory(int userDirectoryId);
        public abstract string GetConfigValue(string configKey);
        public abstract IEnumerable<SDK.CredentialsInfo> GetCredentials();
        public abstract IEnumerable<SDK.EnvironmentInfo> GetEnvironments();
        public abstract IEnumerable<SDK.ServerRoleInfo> GetServerRoles();
        public abstract IEnumerable<SDK.ServerInfo> GetServers(bool includeInactive);
        public abstract IEnumerable<SDK.ServerInfo> GetServersInEnvironment(int environmentId);
        public abstract IEnumerable<SDK.ServerInfo> GetServersInRole(int roleId);
        public abstract IEnumerable<SDK.ProjectInfo> GetProjects();
        public abstract Task CreateArtifactAsync(int applicationId, string releaseNumber, string buildNumber, int? deployableId, int? executionId, string artifactName, Stream artifactData, bool overwrite);
    }
}
