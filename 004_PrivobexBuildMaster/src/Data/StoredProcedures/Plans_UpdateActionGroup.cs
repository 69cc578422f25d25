/*
 * Sends the full set of editable fields for one action group to a stored procedure in a single
 * non-query call. Every field is passed on each call, including unchanged ones, because the
 * constructor registers all six.
 */
using System;
using System.Data;
using Privobex.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Wrapper for dbo.Plans_UpdateActionGroup
    /// </summary>
    public class Plans_UpdateActionGroup : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Wrapper for dbo.Plans_UpdateActionGroup
        /// </summary>
        /// <param name="ActionGroup_Id"></param>
        /// <param name="ActionGroup_Name"></param>
        /// <param name="ActionGroup_Description"></param>
        /// <param name="Predicate_Configuration"></param>
        /// <param name="Server_Id"></param>
        /// <param name="Server_Variable_Name"></param>
        public Plans_UpdateActionGroup(int? ActionGroup_Id, string ActionGroup_Name, string ActionGroup_Description, string Predicate_Configuration, int? Server_Id, string Server_Variable_Name)
        {
            AddParam("@ActionGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ActionGroup_Id);
            // Names are limited to 50 ANSI characters, while the description below uses -1 for an
            // unbounded length.
            AddParam("@ActionGroup_Name", DbType.AnsiString, 50, ParameterDirection.Input, ActionGroup_Name);
            AddParam("@ActionGroup_Description", DbType.AnsiString, -1, ParameterDirection.Input, ActionGroup_Description);
            // Sent with DbType.Xml, so the procedure receives the predicate configuration string
            // as XML rather than as plain text.
            AddParam("@Predicate_Configuration", DbType.Xml, 0, ParameterDirection.Input, Predicate_Configuration);
            AddParam("@Server_Id", DbType.Int32, 0, ParameterDirection.Input, Server_Id);
            // The server id and the server variable name are two separate parameters, and both are
            // always sent. Either may be null.
            AddParam("@Server_Variable_Name", DbType.AnsiString, 50, ParameterDirection.Input, Server_Variable_Name);
        }

        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
}
