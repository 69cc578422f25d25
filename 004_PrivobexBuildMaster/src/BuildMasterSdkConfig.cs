/*
 * Adapts the platform SDK configuration to BuildMaster. Initialize registers a new Config with
 * PrivobexSdkConfig. Config answers product facts from constants, the assembly and
 * BuildMasterConfig, and reads the current user from the current HTTP request's Items under
 * UserKey. It chooses a task checker by license type. Configuration values, credentials,
 * environments, server roles and servers come from DB queries, with each row projected into an SDK
 * info object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;
using Privobex.BuildMaster.Web.Security;
using Privobex.Configuration;
using Privobex.Extensibility.RaftRepositories;
using Privobex.Extensibility.UserDirectories;
using Privobex.Security;

namespace Privobex.BuildMaster
{
    public static class BuildMasterSdkConfig
    {
        /// <summary>
        /// Key in HttpContext.Current.Items under which the request's user object is looked up by
        /// GetCurrentUser.
        /// </summary>
        public const string UserKey = "BuildMasterUserInfo";

        public static void Initialize()
        {
            PrivobexSdkConfig.Initialize(new Config());
        }

        public sealed class Config : PrivobexSdkConfig
        {
            public override string BaseUrl => BuildMasterConfig.System.BaseUrl;
            public override string ProductName => "BuildMaster";
            /// <summary>
            /// The version reported is that of the assembly containing Factory.
            /// </summary>
            public override Version ProductVersion => typeof(Factory).Assembly.GetName().Version;
            public override Type SecuredTaskType => typeof(BuildMasterSecuredTask);
            public override string DefaultRaftName => "Default";
            public override string CommonTempPath => null;

            public override ITaskChecker GetCurrentTaskChecker()
            {
                // A null license key makes the null-conditional comparison false, so an unlicensed
                // install falls through to the directory-based checker below; only a Free license
                // type gets the free-edition checker.
                var licenseKey = Licensing.LicensingInformation.Current.LicenseKey;
                if (licenseKey?.LicenseType == Privobex.Licensing.BuildMasterLicenseType.Free)
                    return FreeEditionTaskChecker.Instance;

                return TaskChecker.Create(BuildMasterConfig.Web.UserDirectoryId);
            }
            public override IUserDirectoryUser GetCurrentUser()
            {
                // Yields null outside an HTTP request or when nothing is stored under UserKey; a
                // stored object that is not an IUserDirectoryUser makes the cast throw
                // InvalidCastException.
                return (IUserDirectoryUser)HttpContext.Current?.Items?[UserKey];
            }
            public override UserDirectory GetCurrentUserDirectory()
            {
                return Factory.CreateUserDirectory(BuildMasterConfig.Web.UserDirectoryId);
            }
            public override RaftRepository CreateRaftRepository(string raftName, OpenRaftOptions options)
            {
                // The raft name is wrapped in a RaftId before the repository is created through
                // Factory.
                return Factory.CreateRaft(new Rafts.RaftId(raftName));
            }
            public override UserDirectory CreateUserDirectory(int userDirectoryId)
            {
                return Factory.CreateUserDirectory(userDirectoryId);
            }

            public override string GetConfigValue(string configKey)
            {
                // Loads every configuration row and matches the key in memory, ignoring case, so
                // "BaseUrl" finds a row named "baseurl". The first match wins, and a missing key
                // returns null.
                var value = DB.Configuration_GetValues()
                    .FirstOrDefault(c => c.Key_Name.Equals(configKey, StringComparison.OrdinalIgnoreCase));

                return value?.Value_Text;
            }
            public override IEnumerable<SDK.CredentialsInfo> GetCredentials()
            {
                return DB.Credentials_GetCredentials()
                    .Select(c => new SDK.CredentialsInfo(c.LegacyResourceCredentialType_Name, c.Credential_Name, c.Configuration_Xml, c.Environment_Id));
            }
            public override IEnumerable<SDK.EnvironmentInfo> GetEnvironments()
            {
                return DB.Environments_GetEnvironments(null)
                    .Select(e => new SDK.EnvironmentInfo(e.Environment_Id, e.Environment_Name));
            }
            public override IEnumerable<SDK.ServerRoleInfo> GetServerRoles()
            {
                return DB.ServerRoles_GetServerRoles()
                    .Select(r => new SDK.ServerRoleInfo(r.ServerRole_Id, r.ServerRole_Name));
            }
            public override IEnumerable<SDK.ServerInfo> GetServers(bool includeInactive)
            {
                // Each row's Active_Indicator is cast to bool for the ServerInfo.
                return DB.Servers_GetServers(includeInactive)
                    .Select(s => new SDK.ServerInfo(s.Server_Id, s.Server_Name, (bool)s.Active_Indicator));
            }
            public override IEnumerable<SDK.ServerInfo> GetServersInEnvironment(int environmentId)
            {
                // Searches by environment with the role criterion left null; GetServersInRole
                // below does the reverse.
                return DB.Servers_SearchServers(null, environmentId)
                    .Servers
                    .Select(s => new SDK.ServerInfo(s.Server_Id, s.Server_Name, (bool)s.Active_Indicator));
            }
            public override IEnumerable<SDK.ServerInfo> GetServersInRole(int roleId)
            {
                return DB.Servers_SearchServers(roleId, null)
                    .Servers
                    .Select(s => new SDK.ServerInfo(s.Server_Id, s.Server_Name, (bool)s.Active_Indicator));
            }
            public override IEnumerable<SDK.ProjectInfo> GetProjects()
            {
                // No projects are reported, so callers always get an empty sequence.
                return Enumerable.Empty<SDK.ProjectInfo>();
            }
            public override Task CreateArtifactAsync(int applicationId, string releaseNumber, string buildNumber, int? deployableId, int? executionId, string artifactName, System.IO.Stream artifactData, bool overwrite)
            {
                // Resolves the build from application, release and build number to get its
                // Build_Id. The artifact task is returned as is, without awaiting it here.
                return Artifacts.Artifact.CreateArtifactAsync(DB.Builds_GetBuild(applicationId, releaseNumber, buildNumber).Build_Id, deployableId, executionId, artifactName, artifactData, overwrite);
            }
        }
    }
}
