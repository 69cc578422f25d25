/*
 * Wraps a stored procedure that receives all fields of one event listener in a single call:
 * description, XML configuration, owner, active indicator, workflow and environment ids, and four
 * lists passed as strings. The constructor maps each argument to a parameter of the same name.
 * Execute runs the procedure through ExecuteNonQuery and reads nothing back.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
	/// <summary>
	/// Represents the EventListeners_CreateOrUpdateEventListeners stored procedure.
	/// </summary>
	public class EventListeners_CreateOrUpdateEventListeners : WrappedStoredProcedure<StandardDataFactory>
	{
		public EventListeners_CreateOrUpdateEventListeners(string EventListener_Description, string EventListener_Configuration, string Owner_User_Name, string Active_Indicator, Int32? WorkflowStep_Workflow_Id, Int32? WorkflowStep_Environment_Id, Int32? BuildStep_Workflow_Id, string EventCodeList_Csv, string ApplicationIdList_Csv, string ApplicationGroupIdList_Csv, string EnvironmentIdList_Csv, Int32? EventListener_Id)
		{
			// The description is the only Unicode parameter here (DbType.String); the other text
			// values are declared as ANSI strings.
			this.AddParam("@EventListener_Description", DbType.String, -1, ParameterDirection.Input, EventListener_Description);
			// Sent as DbType.Xml, so the configuration string is expected to hold XML rather than
			// free text.
			this.AddParam("@EventListener_Configuration", DbType.Xml, 0, ParameterDirection.Input, EventListener_Configuration);
			this.AddParam("@Owner_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, Owner_User_Name);
			this.AddParam("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator);
			this.AddParam("@WorkflowStep_Workflow_Id", DbType.Int32, 0, ParameterDirection.Input, WorkflowStep_Workflow_Id);
			this.AddParam("@WorkflowStep_Environment_Id", DbType.Int32, 0, ParameterDirection.Input, WorkflowStep_Environment_Id);
			this.AddParam("@BuildStep_Workflow_Id", DbType.Int32, 0, ParameterDirection.Input, BuildStep_Workflow_Id);
			this.AddParam("@EventCodeList_Csv", DbType.AnsiString, -1, ParameterDirection.Input, EventCodeList_Csv);
			this.AddParam("@ApplicationIdList_Csv", DbType.AnsiString, -1, ParameterDirection.Input, ApplicationIdList_Csv);
			this.AddParam("@ApplicationGroupIdList_Csv", DbType.AnsiString, -1, ParameterDirection.Input, ApplicationGroupIdList_Csv);
			this.AddParam("@EnvironmentIdList_Csv", DbType.AnsiString, -1, ParameterDirection.Input, EnvironmentIdList_Csv);
			// The listener id is input only and Execute returns void, so no id comes back from
			// this call.
			this.AddParam("@EventListener_Id", DbType.Int32, 0, ParameterDirection.Input, EventListener_Id);
		}

		public void Execute()
		{
			this.ExecuteNonQuery();
		}
	}
}
