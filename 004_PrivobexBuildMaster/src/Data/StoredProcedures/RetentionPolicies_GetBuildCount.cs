using System;
using System.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class RetentionPolicies_GetBuildCount : WrappedStoredProcedure<StandardDataFactory>
    {
        public RetentionPolicies_GetBuildCount(Int32? Application_Id, Int32? ApplicationGroup_Id, Int32? Build_Count)
        {
            base.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            base.AddParam("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ApplicationGroup_Id);
            // Sent with whatever the caller passes and read back after execution, so the input
            // value is not the result.
            base.AddParam("@Build_Count", DbType.Int32, 0, ParameterDirection.InputOutput, Build_Count);
        }

        public Int32? Build_Count
        {
            get { return base.GetParamVal<Int32?>("@Build_Count"); }
        }

        public Int32? Execute()
        {
            base.ExecuteNonQuery();
            return this.Build_Count;
        }
    }
}
