/*
 * Wraps Variables_SetVariableValues, sending the variable values as one XML document together with
 * application, release, build and schedule identifiers.
 */
using System;
using System.Data.SqlClient;
using System.Data;
namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Variables_SetVariableValues : WrappedStoredProc
    {
        public Variables_SetVariableValues(System.Nullable<System.Int32> Application_Id, System.String Release_Number, System.String Build_Number, System.Nullable<System.Int32> Schedule_Id, System.String Variables_Xml)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            this.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            this.AddParam("@Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Build_Number);
            this.AddParam("@Schedule_Id", DbType.Int32, 0, ParameterDirection.Input, Schedule_Id);
            // DbType.Xml carries the document as an xml-typed parameter; size 0 is passed because
            // that type has no declared length.
            this.AddParam("@Variables_Xml", DbType.Xml, 0, ParameterDirection.Input, Variables_Xml);
        }
    }
}
