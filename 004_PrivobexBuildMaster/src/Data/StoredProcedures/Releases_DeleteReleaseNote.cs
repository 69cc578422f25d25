using System;
using System.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Releases_DeleteReleaseNote : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Deletes one note, picked out by application, release number and note sequence together.
        /// </summary>
        public Releases_DeleteReleaseNote(Int32? Application_ID, String Release_Number, Int32? ReleaseNote_Sequence)
        {
            base.AddParam("@Application_ID", DbType.Int32, 0, ParameterDirection.Input, Application_ID);
            // Release numbers are sent as ANSI strings of at most 10 characters, the same size
            // every release wrapper here uses.
            base.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            base.AddParam("@ReleaseNote_Sequence", DbType.Int32, 0, ParameterDirection.Input, ReleaseNote_Sequence);
        }

        public void Execute()
        {
            base.ExecuteNonQuery();
        }
    }
}
