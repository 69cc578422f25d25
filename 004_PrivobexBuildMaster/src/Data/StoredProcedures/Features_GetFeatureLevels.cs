/*
 * Runs a parameterless stored procedure. Execute reads back no rows and no output values.
 */
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Features_GetFeatureLevels : WrappedStoredProcedure<StandardDataFactory>
    {
        public Features_GetFeatureLevels()
        {
        }
        
        
        public void Execute()
        {
            base.ExecuteNonQuery();
        }
    }
}
