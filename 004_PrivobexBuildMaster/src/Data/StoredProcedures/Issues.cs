/*
 * Typed wrappers for stored-procedure calls that create, read, update, close, reopen and delete
 * issues, each addressed by an application id and an issue id. Create returns the issue id through
 * an InputOutput parameter read after ExecuteNonQuery. That id, with the same application id, is
 * what the get, update, close, reopen and delete classes take. Types, titles, descriptions and
 * issue-tracker text are sent as Unicode (DbType.String), while release and build numbers, user
 * names and indicators are non-Unicode (AnsiString), so the two groups accept different character
 * ranges.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Privobex.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Issues_CloseIssue : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Close and reopen send the same three values, each with a build number declared at 10
        /// non-Unicode characters.
        /// </summary>
        public Issues_CloseIssue(Int32? Application_Id, Int32? Issue_Id, String Build_Number)
        {
            base.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            base.AddParam("@Issue_Id", DbType.Int32, 0, ParameterDirection.Input, Issue_Id);
            base.AddParam("@Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Build_Number);
        }
        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
    public class Issues_CreateIssue : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Takes fourteen parameters, registered in the constructor's order with Issue_Id last, and
        /// returns the issue id.
        /// </summary>
        public Issues_CreateIssue(Int32? Application_Id, String Release_Number, String Type_Text, String Title_Text, String Description_Text, String Closed_Indicator, String Build_Number, String CreatedBy_User_Name, DateTime? CreatedOn_Date, String IssueTracker_IssueId_Text, String IssueTracker_IssueStatus_Text, DateTime? IssueTracker_LastSync_Date, String IssueTracker_IssueUrl_Text, Int32? Issue_Id)
        {
            base.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            base.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            base.AddParam("@Type_Text", DbType.String, 50, ParameterDirection.Input, Type_Text);
            base.AddParam("@Title_Text", DbType.String, 200, ParameterDirection.Input, Title_Text);
            // The description uses size -1, so unlike the 200-character title it has no fixed
            // width.
            base.AddParam("@Description_Text", DbType.String, -1, ParameterDirection.Input, Description_Text);
            base.AddParam("@Closed_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Closed_Indicator);
            base.AddParam("@Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Build_Number);
            base.AddParam("@CreatedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, CreatedBy_User_Name);
            base.AddParam("@CreatedOn_Date", DbType.DateTime, 0, ParameterDirection.Input, CreatedOn_Date);
            base.AddParam("@IssueTracker_IssueId_Text", DbType.String, 100, ParameterDirection.Input, IssueTracker_IssueId_Text);
            base.AddParam("@IssueTracker_IssueStatus_Text", DbType.String, 100, ParameterDirection.Input, IssueTracker_IssueStatus_Text);
            base.AddParam("@IssueTracker_LastSync_Date", DbType.DateTime, 0, ParameterDirection.Input, IssueTracker_LastSync_Date);
            base.AddParam("@IssueTracker_IssueUrl_Text", DbType.String, 255, ParameterDirection.Input, IssueTracker_IssueUrl_Text);
            // The passed value goes in, and the value after the call is read back as Execute's
            // result.
            base.AddParam("@Issue_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Issue_Id);
        }
        public Int32? Issue_Id 
        { 
            get { return base.GetParamVal<Int32?>("@Issue_Id"); } 
        }
        /// <summary>
        /// Returns the id only after ExecuteNonQuery has completed. Reading the Issue_Id property
        /// before Execute does not reflect the call.
        /// </summary>
        public Int32? Execute()
        {
            this.ExecuteNonQuery();
            return this.Issue_Id;
        }
    }
    public class Issues_DeleteIssue : WrappedStoredProcedure<StandardDataFactory>
    {
        public Issues_DeleteIssue(Int32? Application_Id, Int32? Issue_Id)
        {
            base.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            base.AddParam("@Issue_Id", DbType.Int32, 0, ParameterDirection.Input, Issue_Id);
        }
        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
    public class Issues_GetIssue : WrappedStoredProcedure<StandardDataFactory>
    {
        public Issues_GetIssue(Int32? Application_Id, Int32? Issue_Id)
        {
            base.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            base.AddParam("@Issue_Id", DbType.Int32, 0, ParameterDirection.Input, Issue_Id);
        }
        public Tables.Issues_Extended Execute()
        {
            // Returns the first row, or the default of Issues_Extended when the pair matches no
            // issue.
            return this.ExecuteDataTable().AsStrongTyped<Tables.Issues_Extended>().FirstOrDefault();
        }
    }
    public class Issues_GetIssues : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Filters by application, release and build number, and returns the same Issues_Extended
        /// row type that GetIssue returns for one issue.
        /// </summary>
        public Issues_GetIssues(Int32? Application_Id, String Release_Number, String Build_Number)
        {
            base.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            base.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            base.AddParam("@Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Build_Number);
        }
        public IEnumerable<Tables.Issues_Extended> Execute()
        {
            return this.ExecuteDataTable().AsStrongTyped<Tables.Issues_Extended>();
        }
        public IEnumerable<Tables.Issues_Extended> Enumerate()
        {
            return this.ExecuteDataReader<Tables.Issues_Extended>();
        }
    }
    public class Issues_GetIssueTypes : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Takes no parameters, so the list of types is chosen by the procedure alone.
        /// </summary>
        public Issues_GetIssueTypes()
        {
        }
        public IEnumerable<Tables.Issues_Types> Execute()
        {
            return this.ExecuteDataTable().AsStrongTyped<Tables.Issues_Types>();
        }
        public IEnumerable<Tables.Issues_Types> Enumerate()
        {
            return this.ExecuteDataReader<Tables.Issues_Types>();
        }
    }
    public class Issues_ReopenIssue : WrappedStoredProcedure<StandardDataFactory>
    {
        public Issues_ReopenIssue(Int32? Application_Id, Int32? Issue_Id, String Build_Number)
        {
            base.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            base.AddParam("@Issue_Id", DbType.Int32, 0, ParameterDirection.Input, Issue_Id);
            base.AddParam("@Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Build_Number);
        }
        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
    public class Issues_UpdateIssue : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Unlike create, this takes Issue_Id as plain input. It sends no creator, creation date or
        /// issue-tracker issue id, so none of those can change through this call. It also adds
        /// original opening and closing build numbers.
        /// </summary>
        public Issues_UpdateIssue(Int32? Application_Id, Int32? Issue_Id, String Release_Number, String Type_Text, String Title_Text, String Description_Text, String Closed_Indicator, String IssueTracker_IssueStatus_Text, String IssueTracker_IssueUrl_Text, DateTime? IssueTracker_LastSync_Date, String OpenedOn_Original_Build_Number, String ClosedOn_Original_Build_Number)
        {
            base.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            base.AddParam("@Issue_Id", DbType.Int32, 0, ParameterDirection.Input, Issue_Id);
            base.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            base.AddParam("@Type_Text", DbType.String, 50, ParameterDirection.Input, Type_Text);
            base.AddParam("@Title_Text", DbType.String, 200, ParameterDirection.Input, Title_Text);
            base.AddParam("@Description_Text", DbType.String, -1, ParameterDirection.Input, Description_Text);
            base.AddParam("@Closed_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Closed_Indicator);
            base.AddParam("@IssueTracker_IssueStatus_Text", DbType.String, 100, ParameterDirection.Input, IssueTracker_IssueStatus_Text);
            base.AddParam("@IssueTracker_IssueUrl_Text", DbType.String, 255, ParameterDirection.Input, IssueTracker_IssueUrl_Text);
            base.AddParam("@IssueTracker_LastSync_Date", DbType.DateTime, 0, ParameterDirection.Input, IssueTracker_LastSync_Date);
            // Both original build numbers use the same 10-character non-Unicode declaration as
            // Build_Number in create.
            base.AddParam("@OpenedOn_Original_Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, OpenedOn_Original_Build_Number);
            base.AddParam("@ClosedOn_Original_Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, ClosedOn_Original_Build_Number);
        }
        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
}
