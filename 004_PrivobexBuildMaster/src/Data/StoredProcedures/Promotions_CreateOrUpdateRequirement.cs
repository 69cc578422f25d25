/*
 * Creates or updates a promotion requirement through a stored procedure and returns the
 * requirement id. The id is an input-output parameter. Execute runs the call and then reads that
 * parameter back through Requirement_Id.
 */
using System;
using System.Data;
using Privobex.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Promotions_CreateOrUpdateRequirement : WrappedStoredProcedure<StandardDataFactory>
    {
        public Promotions_CreateOrUpdateRequirement(int? Environment_Id, string Requirement_Description, int? Workflow_Id, string Principal_Name, int? RequiredInGroup_Count, string Requirement_Configuration, int? Requirement_Id)
        {
            AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
            // The description is Unicode up to 1000 characters, and the principal name is ANSI up
            // to 255.
            AddParam("@Requirement_Description", DbType.String, 1000, ParameterDirection.Input, Requirement_Description);
            AddParam("@Workflow_Id", DbType.Int32, 0, ParameterDirection.Input, Workflow_Id);
            AddParam("@Principal_Name", DbType.AnsiString, 255, ParameterDirection.Input, Principal_Name);
            AddParam("@RequiredInGroup_Count", DbType.Int32, 0, ParameterDirection.Input, RequiredInGroup_Count);
            // The configuration string is sent with DbType.Xml.
            AddParam("@Requirement_Configuration", DbType.Xml, 0, ParameterDirection.Input, Requirement_Configuration);
            // Registered last as InputOutput, so the id the caller passes goes in and the
            // procedure's value replaces it.
            AddParam("@Requirement_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Requirement_Id);
        }

        public int? Requirement_Id
        {
            // Returns the parameter's present value, which is meaningful as output only after
            // Execute.
            get { return GetParamVal<int?>("@Requirement_Id"); }
        }

        public int? Execute()
        {
            // Runs the procedure before reading the id, so the returned value is the one written
            // back by this call.
            this.ExecuteNonQuery();
            return this.Requirement_Id;
        }
    }
}
