/*
 * Supplies a user context built from the Windows identity of the running process. The factory
 * creates a new context on each request, and each read of UserInfo creates a new info object from
 * the current identity.
 */
using System.Security.Principal;
using Privobex.BuildMaster.Extensibility;
using Privobex.BuildMaster.Extensibility.Providers.Directory;
using Privobex.BuildMaster.Security;

namespace Privobex.BuildMaster.ConsoleUtilities.Configuration
{
    internal sealed class WindowsUserContext : UserContext
    {
        public class Factory : UserContextFactory
        {
            public override UserContext GetCurrentUserContext()
            {
                return new WindowsUserContext();
            }
        }
        public class Info : UserInfo
        {
            public Info()
                : base(WindowsIdentity.GetCurrent().Name, WindowsIdentity.GetCurrent().Name, null, null)
            {
            }
        }

        public override Privobex.BuildMaster.Extensibility.Providers.Directory.UserInfo UserInfo
        {
            get { return new Info(); }
        }
    }
}
