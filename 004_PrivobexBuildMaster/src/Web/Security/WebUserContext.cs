using System.Web;
using Privobex.Extensibility.UserDirectories;
using Privobex.Security;

namespace Privobex.BuildMaster.Web.Security
{
    /// <summary>
    /// The <see cref="UserContext"/> of the current web request; outside a request there is no
    /// user and no task may be performed.
    /// </summary>
    public static class WebUserContext
    {
        public static IUserDirectoryUser UserInfo => Current?.UserInfo;

        public static bool CanPerformTask(SecuredTask task, int? applicationGroupId = null, int? applicationId = null, int? environmentId = null, int? serverId = null)
        {
            return Current?.CanPerformTask(task, applicationGroupId, applicationId, environmentId, serverId) ?? false;
        }

        private static UserContext Current => HttpContext.Current != null ? new UserContext(HttpContext.Current) : null;
    }
}
