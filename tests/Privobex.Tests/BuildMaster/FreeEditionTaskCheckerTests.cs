using Privobex.BuildMaster;
using Privobex.BuildMaster.Web.Security;
using Privobex.Extensibility.UserDirectories;
using Privobex.Security;
using Xunit;

namespace Privobex.Tests.BuildMaster
{
    public sealed class FreeEditionTaskCheckerTests
    {
        /// <summary>
        /// The free edition's checker is internal; the product hands it out only for a free license key.
        /// </summary>
        private static readonly ITaskChecker Checker = (ITaskChecker)typeof(AnonymousPrincipal).Assembly
            .GetType("Privobex.BuildMaster.Web.Security.FreeEditionTaskChecker", true)
            .GetField("Instance")
            .GetValue(null);

        [Fact]
        public void AnonymousUserMayOnlyView()
        {
            Assert.False(Checker.CanPerformAnyTask(AnonymousPrincipal.Instance));
            Assert.Equal(1000, Checker.FindPrivilege(AnonymousPrincipal.Instance, new ScopedTask(BuildMasterSecuredTask.ViewReleases)));
        }

        [Fact]
        public void NamedUserHasFullPrivilege()
        {
            var user = new BasicUserInfo("jdoe", "J. Doe", null);

            Assert.True(Checker.CanPerformAnyTask(user));
            Assert.Equal(1000, Checker.FindPrivilege(user, new ScopedTask(BuildMasterSecuredTask.ViewApplications, applicationId: 3)));
        }
    }
}
