/*
 * Wraps one stored procedure call behind typed C# members. The constructor registers all ten
 * parameters with their database types, sizes and directions. Execute then runs the procedure
 * without reading any rows. Afterward, the two read-only properties read back the parameters the
 * procedure may have changed, so they only mean anything after Execute has run.
 */
namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Workflows_AddOrRemoveApproval : Privobex.Data.WrappedStoredProcedure<StandardDataFactory>
    {
        public Workflows_AddOrRemoveApproval(System.Nullable<int> Workflow_Id, System.Nullable<int> Environment_Id, System.Nullable<int> Approval_Sequence, string User_Name, string Approval_Description, string ApprovalType_Code, string Or_Indicator, System.Nullable<int> RequiredInGroup_Count, string AddRemove_Indicator, string AlreadyExists_Indicator)
        {
            // Integer parameters pass size 0, because a length does not apply to Int32.
            this.AddParam("@Workflow_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Workflow_Id);
            this.AddParam("@Environment_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Environment_Id);
            // This parameter is InputOutput: the caller's value is sent in and may be overwritten
            // by the procedure. The Approval_Sequence property returns it.
            this.AddParam("@Approval_Sequence", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, Approval_Sequence);
            this.AddParam("@User_Name", System.Data.DbType.AnsiString, 255, System.Data.ParameterDirection.Input, User_Name);
            this.AddParam("@Approval_Description", System.Data.DbType.AnsiString, 100, System.Data.ParameterDirection.Input, Approval_Description);
            // These single-character flags use fixed-length ANSI strings of size 1.
            this.AddParam("@ApprovalType_Code", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, ApprovalType_Code);
            this.AddParam("@Or_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, Or_Indicator);
            this.AddParam("@RequiredInGroup_Count", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, RequiredInGroup_Count);
            this.AddParam("@AddRemove_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, AddRemove_Indicator);
            // This is also InputOutput, so the AlreadyExists_Indicator property returns whatever
            // the procedure leaves here.
            this.AddParam("@AlreadyExists_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.InputOutput, AlreadyExists_Indicator);
        }

        public System.Nullable<int> Approval_Sequence
        {
            get
            {
                return this.GetParamVal<System.Nullable<int>>("@Approval_Sequence");
            }
        }
        public string AlreadyExists_Indicator
        {
            get
            {
                return this.GetParamVal<string>("@AlreadyExists_Indicator");
            }
        }

        /// <summary>
        /// It runs as a non-query, so results come back only through the two InputOutput
        /// parameters.
        /// </summary>
        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
}
