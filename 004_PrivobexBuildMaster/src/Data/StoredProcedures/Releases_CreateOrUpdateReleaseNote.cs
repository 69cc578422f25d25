/*
 * Writes one note for an application release and returns the note's sequence number. The
 * constructor binds all six parameters. Execute runs the procedure as a non-query and then reads
 * the in/out sequence parameter back, so the procedure's output value reaches the caller.
 */
using System;
using System.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Releases_CreateOrUpdateReleaseNote : WrappedStoredProcedure<StandardDataFactory>
    {
        public Releases_CreateOrUpdateReleaseNote(Int32? Application_ID, String Release_Number, Int32? ReleaseNote_Sequence, String Build_Number, Int32? Environment_Id, String Notes_Text)
        {
            base.AddParam("@Application_ID", DbType.Int32, 0, ParameterDirection.Input, Application_ID);
            base.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            // The value passed in is sent to the procedure, and after execution the parameter
            // holds whatever the procedure wrote back. The ReleaseNote_Sequence property exposes
            // it.
            base.AddParam("@ReleaseNote_Sequence", DbType.Int32, 0, ParameterDirection.InputOutput, ReleaseNote_Sequence);
            base.AddParam("@Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Build_Number);
            base.AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
            // A size of -1 leaves the note text without a fixed length, unlike the 10-character
            // release and build numbers.
            base.AddParam("@Notes_Text", DbType.AnsiString, -1, ParameterDirection.Input, Notes_Text);
        }

        public Int32? ReleaseNote_Sequence
        {
            get { return base.GetParamVal<Int32?>("@ReleaseNote_Sequence"); }
        }

        public Int32? Execute()
        {
            base.ExecuteNonQuery();
            return this.ReleaseNote_Sequence;
        }
    }
}
