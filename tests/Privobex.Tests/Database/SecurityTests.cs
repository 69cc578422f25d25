using System;
using System.IO;
using System.Web;
using Privobex.BuildMaster;
using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Web.Security;
using Privobex.Extensibility.UserDirectories;
using Xunit;

namespace Privobex.Tests.Database
{
    /// <summary>
    /// Task checks against roles and privileges, on the database stand-in named in App.config.
    /// </summary>
    public sealed class SecurityTests
    {
        [Fact]
        public void GroupGrantedARoleMayPerformItsTasksAndOthersMayNot()
        {
            var group = "group" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var roleId = DB.Security_CreateOrUpdateRole(null, "Viewers " + group, null, BuildMasterSecuredTask.ViewApplications.TaskId.ToString());
            DB.Security_AddPrivilege(null, BuildMasterConfig.Web.UserDirectoryId, group, "G", roleId, null, null, null, "G");
            UserContext.InvalidateCache();

            Assert.True(ContextOf(new BasicUserInfo("member", null, null, new[] { group })).CanPerformTask(BuildMasterSecuredTask.ViewApplications));
            Assert.False(ContextOf(new BasicUserInfo("member", null, null, new[] { group })).CanPerformTask(BuildMasterSecuredTask.ViewReleases));
            Assert.False(ContextOf(new BasicUserInfo("other", null, null)).CanPerformTask(BuildMasterSecuredTask.ViewApplications));
        }

        private static UserContext ContextOf(IUserDirectoryUser user)
        {
            var context = new UserContext(new HttpContext(new HttpRequest(string.Empty, "http://localhost/", string.Empty), new HttpResponse(TextWriter.Null)));
            context.SetUser(user);
            return context;
        }
    }
}
