/*
 * Updates an existing change script's release, deployable, name and active flag by running a
 * non-query procedure. Every parameter is input only, so nothing is read back.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class DatabaseChangeScripts_EditChangeScript : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {

        public DatabaseChangeScripts_EditChangeScript( System.Nullable<int> Application_Id,  System.Nullable<int> Script_Id,  string Release_Number,  System.Nullable<int> Deployable_Id,  string Script_Name,  string Active_Indicator)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input , Application_Id);
            // Script_Id is a plain input here, unlike in the create procedure, and the script text
            // itself is not among the parameters.
            this.AddParam("@Script_Id", DbType.Int32, 0, ParameterDirection.Input , Script_Id);
            this.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input , Release_Number);
            this.AddParam("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input , Deployable_Id);
            this.AddParam("@Script_Name", DbType.AnsiString, 250, ParameterDirection.Input , Script_Name);
            // The active flag is a one-character fixed-length ANSI string.
            this.AddParam("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input , Active_Indicator);

        }

        public void Execute()
        {
            ExecuteNonQuery();
        }
    }
}
