/*
 * Reads a feature level through an input-output parameter. The caller passes a three-character
 * feature code, an application id and an initial level, calls Execute, then reads Feature_Level.
 */
using System;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Features_GetFeatureLevel : WrappedStoredProcedure<StandardDataFactory>
    {
        public Features_GetFeatureLevel(String Feature_Code, Int32? Application_Id, Int32? Feature_Level)
        {
            base.AddParam("@Feature_Code", System.Data.DbType.AnsiStringFixedLength, 3, System.Data.ParameterDirection.Input, (object)Feature_Code);
            base.AddParam("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)Application_Id);
            base.AddParam("@Feature_Level", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, (object)Feature_Level);
        }

        public Int32? Feature_Level
        {
            get
            {
                return base.GetParamVal<Int32?>("@Feature_Level");
            }
        }
        
        public void Execute()
        {
            base.ExecuteNonQuery();
        }
    }
}
