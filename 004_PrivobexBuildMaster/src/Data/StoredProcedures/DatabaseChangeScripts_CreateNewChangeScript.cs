/*
 * Creates a database change script for an application release and returns its new id. The script
 * text goes in as a Unicode string and the other fields as ANSI strings or integers. Script_Id
 * comes back through an InputOutput parameter.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class DatabaseChangeScripts_CreateNewChangeScript : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {

        public DatabaseChangeScripts_CreateNewChangeScript( System.Nullable<int> Application_Id,  string Release_Number,  System.Nullable<int> Deployable_Id,  string Script_Name,  string Script_Text,  string Active_Indicator,  System.Nullable<int> Script_Id)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input , Application_Id);
            this.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input , Release_Number);
            this.AddParam("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input , Deployable_Id);
            this.AddParam("@Script_Name", DbType.AnsiString, 250, ParameterDirection.Input , Script_Name);
            // Unlike the other strings, the script text uses DbType.String, which is Unicode, with
            // size -1.
            this.AddParam("@Script_Text", DbType.String, -1, ParameterDirection.Input , Script_Text);
            this.AddParam("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input , Active_Indicator);
            this.AddParam("@Script_Id", DbType.Int32, 0, ParameterDirection.InputOutput , Script_Id);

        }

        public System.Nullable<int> Script_Id
        {
            get { return this.GetParamVal< System.Nullable<int>>("@Script_Id"); }
        }

        /// <summary>
        /// Runs the procedure, then returns the Script_Id written back into the InputOutput
        /// parameter.
        /// </summary>
        public System.Nullable<int> Execute()
        {
            ExecuteNonQuery();
            return Script_Id; 
        }
    }
}
