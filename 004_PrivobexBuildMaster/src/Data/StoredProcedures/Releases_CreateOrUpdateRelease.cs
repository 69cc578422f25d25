/*
 * Creates or updates a release through a stored procedure as a non-query. The call sends the
 * application id, release number, workflow, target date, name, notes and an XML string of
 * deployable ids.
 */
using System;
using System.Data;
using Privobex.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Releases_CreateOrUpdateRelease : WrappedStoredProcedure<StandardDataFactory>
    {
        public Releases_CreateOrUpdateRelease(int? Application_Id, string Release_Number, int? Workflow_Id, DateTime? Target_Date, string Release_Name, string Notes_Text, string DeployableIds_Xml)
        {
            AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            AddParam("@Workflow_Id", DbType.Int32, 0, ParameterDirection.Input, Workflow_Id);
            // The target date is a nullable DateTime sent as DbType.DateTime.
            AddParam("@Target_Date", DbType.DateTime, 0, ParameterDirection.Input, Target_Date);
            AddParam("@Release_Name", DbType.AnsiString, 50, ParameterDirection.Input, Release_Name);
            // Notes use size -1, meaning unbounded ANSI text. The name above is capped at 50.
            AddParam("@Notes_Text", DbType.AnsiString, -1, ParameterDirection.Input, Notes_Text);
            // Deployable ids travel as one XML string rather than as separate parameters.
            AddParam("@DeployableIds_Xml", DbType.Xml, 0, ParameterDirection.Input, DeployableIds_Xml);
        }

        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
}
