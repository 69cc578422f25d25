/*
 * Abstract view of the current user. Current calls the configured UserContextFactory on every
 * read.
 */
using Privobex.BuildMaster;
using Privobex.BuildMaster.Extensibility.Providers.Directory;

namespace Privobex.BuildMaster.Security
{
    public abstract class UserContext
    {
        public static UserContext Current
        {
            get { return UserContextFactory.Instance.GetCurrentUserContext(); }
        }
        public abstract UserInfo UserInfo { get; }
    }
}
