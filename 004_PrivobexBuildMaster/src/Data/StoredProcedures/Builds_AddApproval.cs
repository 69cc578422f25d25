using System;
using System.Data;
using Privobex.BuildMaster.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Provides a strongly-typed method of executing the Builds_AddApproval stored procedure.
    /// </summary>
    public class Builds_AddApproval : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Builds_AddApproval" /> class.
        /// </summary>
        /// <param name="Application_Id">Value for the Application_Id parameter.</param>
        /// <param name="Release_Number">Value for the Release_Number parameter.</param>
        /// <param name="Build_Number">Value for the Build_Number parameter.</param>
        /// <param name="Environment_Id">Value for the Environment_Id parameter.</param>
        /// <param name="Approval_Sequence">Value for the Approval_Sequence parameter.</param>
        /// <param name="User_Name">Value for the User_Name parameter.</param>
        /// <param name="GroupNames_List">Value for the GroupNames_List parameter.</param>
        /// <param name="Comments_Text">Value for the Comments_Text parameter.</param>
        public Builds_AddApproval(int? Application_Id, string Release_Number, string Build_Number, int? Environment_Id, int? Approval_Sequence, string User_Name, string GroupNames_List, string Comments_Text)
        {
            // Application_Id, Release_Number and Build_Number identify the build, and
            // Environment_Id names the environment that the approval applies to.
            base.AddParam("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id);
            base.AddParam("@Release_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, Release_Number);
            base.AddParam("@Build_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, Build_Number);
            base.AddParam("@Environment_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Environment_Id);
            // Approval_Sequence is passed through as given; what the sequence refers to is decided
            // by the procedure.
            base.AddParam("@Approval_Sequence", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Approval_Sequence);
            // User_Name and Comments_Text are limited to 255 ANSI characters each.
            base.AddParam("@User_Name", System.Data.DbType.AnsiString, 255, System.Data.ParameterDirection.Input, User_Name);
            // GroupNames_List is a single unbounded string carrying several group names; the
            // procedure does the parsing.
            base.AddParam("@GroupNames_List", System.Data.DbType.AnsiString, -1, System.Data.ParameterDirection.Input, GroupNames_List);
            base.AddParam("@Comments_Text", System.Data.DbType.AnsiString, 255, System.Data.ParameterDirection.Input, Comments_Text);
        }

        /// <summary>
        /// Executes the stored procedure without returning any data.
        /// </summary>
        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
}
