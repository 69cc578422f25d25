/*
 * Passes a feature code, an application id and a feature level to a stored procedure as inputs.
 * Nothing is read back.
 */
using System;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Features_SetFeatureLevel : WrappedStoredProcedure<StandardDataFactory>
    {
        public Features_SetFeatureLevel(String Feature_Code, Int32? Application_Id, Int32? Feature_Level)
        {
            // The feature code is fixed-length ANSI of size 3, the same width the get-level query
            // uses, so codes must be three characters.
            base.AddParam("@Feature_Code", System.Data.DbType.AnsiStringFixedLength, 3, System.Data.ParameterDirection.Input, (object)Feature_Code);
            base.AddParam("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)Application_Id);
            base.AddParam("@Feature_Level", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)Feature_Level);
        }
        
        public void Execute()
        {
            base.ExecuteNonQuery();
        }
    }
}
