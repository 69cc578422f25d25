/*
 * Wraps a parameterless stored procedure that returns license key rows, with two ways to read
 * them: Execute converts the result of ExecuteDataTable to typed rows, while Enumerate reads the
 * same row type through ExecuteDataReader.
 */
using System.Collections.Generic;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class LicenseKeys_GetLicenseKeys : WrappedStoredProcedure<StandardDataFactory>
    {
    
        public LicenseKeys_GetLicenseKeys()
        {
        }
        
        public IEnumerable<Tables.LicenseKeys> Execute()
        {
            return base.ExecuteDataTable().AsStrongTyped<Tables.LicenseKeys>();
        }

        public IEnumerable<Tables.LicenseKeys> Enumerate()
        {
            return base.ExecuteDataReader<Tables.LicenseKeys>();
        }
    }
}
