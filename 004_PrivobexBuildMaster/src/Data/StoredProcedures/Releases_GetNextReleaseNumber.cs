using System;
using System.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Releases_GetNextReleaseNumber : WrappedStoredProcedure<StandardDataFactory>
    {
        public Releases_GetNextReleaseNumber(Int32? Application_Id, String Next_Release_Number)
        {
            base.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            // Sent as input with whatever value the caller passes, and overwritten with the
            // procedure's result. The value is capped at 10 non-Unicode characters.
            base.AddParam("@Next_Release_Number", DbType.AnsiString, 10, ParameterDirection.InputOutput, Next_Release_Number);
        }

        public String Next_Release_Number
        {
            get { return base.GetParamVal<String>("@Next_Release_Number"); }
        }

        public String Execute()
        {
            // The in/out value is read only after the call, because that is when the procedure's
            // result is present.
            base.ExecuteNonQuery();
            return this.Next_Release_Number;
        }
    }
}
