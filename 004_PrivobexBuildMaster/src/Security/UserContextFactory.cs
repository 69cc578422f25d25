/*
 * Abstract factory that returns the current UserContext. Its internal Instance resolves through
 * AbstractFactoryBase with CoreConfigFactoryConfiguration.
 */
using Privobex.BuildMaster.Configuration;

namespace Privobex.BuildMaster.Security
{
    public abstract class UserContextFactory : BuildMasterFactoryBase<UserContextFactory>
    {
        public abstract UserContext GetCurrentUserContext();
        internal static UserContextFactory Instance
        {
            get { return Privobex.Factories.AbstractFactoryBase<UserContextFactory, CoreConfigFactoryConfiguration>.FactoryInstance; }
        }
    }
}
