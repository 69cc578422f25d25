using System;
using System.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Passes two release sequences to the procedure that resequences an application's releases.
    /// </summary>
    public class Releases_ResequenceRelease : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// These sequences are Int32, while Releases_GetSortableReleaseNumber produces a Decimal.
        /// </summary>
        public Releases_ResequenceRelease(Int32? Application_Id, Int32? Release_Sequence, Int32? Replaced_Release_Sequence)
        {
            base.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            base.AddParam("@Release_Sequence", DbType.Int32, 0, ParameterDirection.Input, Release_Sequence);
            base.AddParam("@Replaced_Release_Sequence", DbType.Int32, 0, ParameterDirection.Input, Replaced_Release_Sequence);
        }

        public void Execute()
        {
            base.ExecuteNonQuery();
        }
    }
}
