/*
 * Extends the UserContext permission check so that a server can be given in place of an
 * environment.
 */
using Privobex.BuildMaster.Data;
using Privobex.Security;

namespace Privobex.BuildMaster.Web.Security
{
    public static class UserContextExtensions
    {
        public static bool CanPerformTask(this UserContext context, BuildMasterSecuredTask securedTask, int? applicationGroupId = null, int? applicationId = null, int? environmentId = null, int? serverId = null)
        {
            // When a server is given, environmentId is ignored and the task must be allowed in
            // every environment the server belongs to; for example, a server in environments 2 and
            // 5 passes only if both checks pass, and a server with no environments passes.
            if (serverId.HasValue)
            {
                var server = DB.Servers_GetServer(serverId);
                foreach (var env in server.Environments_Extended)
                {
                    if (!context.CanPerformTask(securedTask, applicationGroupId, applicationId, env.Environment_Id))
                        return false;
                }
                return true;
            }
            else
            {
                return context.CanPerformTask(securedTask, applicationGroupId, applicationId, environmentId);
            }
        }
    }
}
