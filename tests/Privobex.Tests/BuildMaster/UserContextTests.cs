using System.IO;
using System.Web;
using Privobex.BuildMaster;
using Privobex.BuildMaster.Web.Security;
using Privobex.Extensibility.UserDirectories;
using Xunit;

namespace Privobex.Tests.BuildMaster
{
    public sealed class UserContextTests
    {
        [Fact]
        public void UserSetForTheRequestIsTheCurrentUserOfTheSdk()
        {
            var context = new HttpContext(new HttpRequest(string.Empty, "http://localhost/", string.Empty), new HttpResponse(TextWriter.Null));
            var user = new BasicUserInfo("jdoe", "J. Doe", null);
            new UserContext(context).SetUser(user);

            HttpContext.Current = context;
            try
            {
                Assert.Same(user, new BuildMasterSdkConfig.Config().GetCurrentUser());
                Assert.Same(user, WebUserContext.UserInfo);
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
