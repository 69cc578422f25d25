using System;
using System.Linq;
using Privobex.BuildMaster;
using Privobex.BuildMaster.Data;
using Xunit;

namespace Privobex.Tests.Database
{
    /// <summary>
    /// Servers, server roles and environments as the SDK lists them, on the database stand-in named in App.config.
    /// </summary>
    public sealed class InfrastructureTests
    {
        [Fact]
        public void SdkListsTheServersAndEnvironmentsCreated()
        {
            var name = Guid.NewGuid().ToString("N").Substring(0, 8);
            var environmentId = DB.Environments_CreateOrUpdateEnvironment("Env" + name).Value;
            var roleId = DB.ServerRoles_CreateOrUpdateServerRole("Role" + name).Value;
            var serverId = DB.Servers_CreateOrUpdateServer("Srv" + name, EnvironmentIds_Csv: environmentId.ToString(), ServerRoleIds_Csv: roleId.ToString()).Value;
            DB.Servers_CreateOrUpdateServer("Off" + name, Active_Indicator: false);
            var sdk = new BuildMasterSdkConfig.Config();

            Assert.Contains(sdk.GetEnvironments(), e => e.Id == environmentId && e.Name == "Env" + name);
            Assert.Contains(sdk.GetServerRoles(), r => r.Id == roleId && r.Name == "Role" + name);
            Assert.Equal(new[] { "Srv" + name }, sdk.GetServers(false).Select(s => s.Name).Where(n => n.EndsWith(name)));
            Assert.Equal(new[] { "Off" + name, "Srv" + name }, sdk.GetServers(true).Select(s => s.Name).Where(n => n.EndsWith(name)));
            Assert.Equal(new[] { serverId }, sdk.GetServersInEnvironment(environmentId).Select(s => s.Id));
            Assert.Equal(new[] { serverId }, sdk.GetServersInRole(roleId).Select(s => s.Id));
        }
    }
}
