using System;
using System.Collections.Generic;
using Privobex.Configuration;

namespace Privobex
{
    /// <summary>
    /// Lets extensions query the host product through the <see cref="PrivobexSdkConfig"/> it installed.
    /// </summary>
    public static class SDK
    {
        public static string BaseUrl => Config.BaseUrl;

        public static IEnumerable<EnvironmentInfo> GetEnvironments() => Config.GetEnvironments();

        private static PrivobexSdkConfig Config => PrivobexSdkConfig.Current ?? throw new InvalidOperationException("The SDK has not been initialized by the host product.");

        public sealed class CredentialsInfo
        {
            public CredentialsInfo(string typeName, string name, string configurationXml, int? environmentId)
            {
                this.TypeName = typeName;
                this.Name = name;
                this.ConfigurationXml = configurationXml;
                this.EnvironmentId = environmentId;
            }

            public string TypeName { get; }
            public string Name { get; }
            public string ConfigurationXml { get; }
            public int? EnvironmentId { get; }
        }

        public sealed class EnvironmentInfo
        {
            public EnvironmentInfo(int id, string name)
            {
                this.Id = id;
                this.Name = name;
            }

            public int Id { get; }
            public string Name { get; }
        }

        public sealed class ServerRoleInfo
        {
            public ServerRoleInfo(int id, string name)
            {
                this.Id = id;
                this.Name = name;
            }

            public int Id { get; }
            public string Name { get; }
        }

        public sealed class ServerInfo
        {
            public ServerInfo(int id, string name, bool active)
            {
                this.Id = id;
                this.Name = name;
                this.Active = active;
            }

            public int Id { get; }
            public string Name { get; }
            public bool Active { get; }
        }

        /// <summary>
        /// Products without projects report none.
        /// </summary>
        public sealed class ProjectInfo
        {
            private ProjectInfo()
            {
            }
        }
    }
}
