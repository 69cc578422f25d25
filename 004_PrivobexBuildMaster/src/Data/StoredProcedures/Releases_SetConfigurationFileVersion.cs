using System;
using System.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Releases_SetConfigurationFileVersion : WrappedStoredProcedure<StandardDataFactory>
    {
        public Releases_SetConfigurationFileVersion(Int32? Application_Id, String Release_Number, Int32? ConfigurationFile_Id, Int32? Version_Number)
        {
            base.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            base.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            base.AddParam("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id);
            base.AddParam("@Version_Number", DbType.Int32, 0, ParameterDirection.Input, Version_Number);
        }

        public void Execute()
        {
            // Nothing is returned, so callers get no confirmation of the write.
            base.ExecuteNonQuery();
        }
    }
}
