using System;
using System.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Releases_GetSortableReleaseNumber : WrappedStoredProcedure<StandardDataFactory>
    {
        public Releases_GetSortableReleaseNumber(Int32? Application_Id, String Release_Number, Decimal? Release_Sequence)
        {
            base.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            base.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            // This is a Decimal in/out parameter. Releases_ResequenceRelease instead passes its
            // release sequences as Int32.
            base.AddParam("@Release_Sequence", DbType.Decimal, 0, ParameterDirection.InputOutput, Release_Sequence);
        }

        public Decimal? Release_Sequence
        {
            get { return base.GetParamVal<Decimal?>("@Release_Sequence"); }
        }

        public Decimal? Execute()
        {
            base.ExecuteNonQuery();
            return this.Release_Sequence;
        }
    }
}
