using Privobex.BuildMaster.Data;
using Privobex.Security;

namespace Privobex.BuildMaster.Web.Security
{
    public static class UserContextExtensions
    {
        public static bool CanPerformTask(this UserContext context, BuildMasterSecuredTask securedTask, int? applicationGroupId = null, int? applicationId = null, int? environmentId = null, int? serverId = null)
        {
            if (serverId.HasValue)
            {
                var server = DB.Servers_GetServer(serverId);
                foreach (var env in server.Environments_Extended)
                {
                    var scope = new ScopedTask(securedTask, applicationId, applicationGroupId, env.Environment_Id);
                    if (!context.CanPerformTask(ref scope))
                        return false;
                }
                return true;
            }
            else
            {
                var scope = new ScopedTask(securedTask, applicationId, applicationGroupId, environmentId);
                return context.CanPerformTask(ref scope);
            }
        }
    }
}
