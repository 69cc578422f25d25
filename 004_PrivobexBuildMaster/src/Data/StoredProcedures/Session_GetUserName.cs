/*
 * Wraps Session_GetUserName, which takes no parameters; Execute runs it as a non-query.
 */
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Session_GetUserName : WrappedStoredProcedure<StandardDataFactory>
    {
        public Session_GetUserName()
        {
        }

        public void Execute()
        {
            base.ExecuteNonQuery();
        }

    }
}
