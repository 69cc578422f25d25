using System;
using System.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Releases_ReleaseExists : WrappedStoredProcedure<StandardDataFactory>
    {
        public Releases_ReleaseExists(Int32? Application_Id, String Release_Number, String ReleaseExists_Indicator, String NewerDeployedReleaseExists_Indicator)
        {
            base.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            base.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            base.AddParam("@ReleaseExists_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.InputOutput, ReleaseExists_Indicator);
            // Both indicators are fixed at one non-Unicode character.
            base.AddParam("@NewerDeployedReleaseExists_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.InputOutput, NewerDeployedReleaseExists_Indicator);
        }

        public String ReleaseExists_Indicator
        {
            get { return base.GetParamVal<String>("@ReleaseExists_Indicator"); }
        }

        public String NewerDeployedReleaseExists_Indicator
        {
            get { return base.GetParamVal<String>("@NewerDeployedReleaseExists_Indicator"); }
        }

        /// <summary>
        /// Returns nothing. Callers read ReleaseExists_Indicator and
        /// NewerDeployedReleaseExists_Indicator after this call, which is when the procedure's
        /// values are present.
        /// </summary>
        public void Execute()
        {
            base.ExecuteNonQuery();
        }
    }
}
