/*
 * Wraps stored procedures for change scripts, database connections and environments as methods on
 * the partial Context class. Most come in synchronous and asynchronous pairs that call the same
 * procedure with the same parameters. Each method packs its arguments into a GenericDbParameter
 * array whose names, DbTypes and sizes must match the procedure's signature. It then hands that
 * array to a base helper: EnumerateTable or ExecuteTableAsync for row sets, ExecuteNonQuery or
 * ExecuteNonQueryAsync for commands, ExecuteScalarAsync for returned ids, or Execute and
 * ExecuteAsync for procedures with several result sets. Create, update and import methods send the
 * id as an InputOutput parameter and read it back by its position in the array once the call has
 * run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Privobex.Data;

namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        public sealed partial class Context : BuildMasterDatabaseContext
        {
            /// <summary>
            /// Returns Change Script Details for the specified Script
            /// </summary>
            public Tables.DatabaseChangeScripts_Extended DatabaseChangeScripts_GetChangeScript(int? Script_Id)
            {
            	// Script_Id is nullable and is passed through as given, so how the procedure
            	// treats a null id is decided in the database, not here.
            	var extraParameters = new GenericDbParameter[]
            	{
                    new GenericDbParameter("@Script_Id", DbType.Int32, 0, ParameterDirection.Input, Script_Id)
            	};
            	
                // The procedure is read as a table and only the first row is kept. An id with no
                // match gives the row type's default (null for a class) rather than an exception,
                // and any extra rows are ignored.
                return this.EnumerateTable<Tables.DatabaseChangeScripts_Extended>("DatabaseChangeScripts_GetChangeScript", extraParameters)
                    .FirstOrDefault();
            }

            /// <summary>
            /// Returns Change Script Details for the specified Script
            /// </summary>
            public async Task<Tables.DatabaseChangeScripts_Extended> DatabaseChangeScripts_GetChangeScriptAsync(int? Script_Id)
            {
                var extraParameters = new GenericDbParameter[]
            	{
                    new GenericDbParameter("@Script_Id", DbType.Int32, 0, ParameterDirection.Input, Script_Id)
            	};
            	
                // ConfigureAwait(false) lets the rest run without returning to the caller's
                // synchronization context. The whole table is awaited as a list before
                // FirstOrDefault picks the first row, or the default when the list is empty.
                return (await this.ExecuteTableAsync<Tables.DatabaseChangeScripts_Extended>("DatabaseChangeScripts_GetChangeScript", extraParameters).ConfigureAwait(false))
                    .FirstOrDefault();
            }

            /// <summary>
            /// Every optional argument left at null is sent as a database null, so the procedure
            /// decides what an omitted release number, inactive indicator or script count means.
            /// </summary>
            public IEnumerable<Tables.DatabaseChangeScripts_Extended> DatabaseChangeScripts_GetChangeScripts(int? Application_Id, string Release_Number = null, YNIndicator? IncludeInactive_Indicator = null, int? DatabaseChangeScript_Count = null)
            {
            	// Release_Number is a non-Unicode string sized to 50 characters. The indicator is
            	// the enum's ToString text in a one-character fixed-length ANSI parameter, and a
            	// null indicator stays null through the ?. operator instead of becoming text.
            	var extraParameters = new GenericDbParameter[]
            	{
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@IncludeInactive_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInactive_Indicator?.ToString()),
                    new GenericDbParameter("@DatabaseChangeScript_Count", DbType.Int32, 0, ParameterDirection.Input, DatabaseChangeScript_Count)
            	};
            	
                // The result comes straight from EnumerateTable with no ToList, so callers get
                // whatever enumeration behaviour that helper provides.
                return this.EnumerateTable<Tables.DatabaseChangeScripts_Extended>("DatabaseChangeScripts_GetChangeScripts", extraParameters);
            }

            /// <summary>
            /// Uses the same procedure and parameters as DatabaseChangeScripts_GetChangeScripts,
            /// but the rows arrive as an IList once the task completes.
            /// </summary>
            public Task<IList<Tables.DatabaseChangeScripts_Extended>> DatabaseChangeScripts_GetChangeScriptsAsync(int? Application_Id, string Release_Number = null, YNIndicator? IncludeInactive_Indicator = null, int? DatabaseChangeScript_Count = null)
            {
            	var extraParameters = new GenericDbParameter[]
            	{
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@IncludeInactive_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInactive_Indicator?.ToString()),
                    new GenericDbParameter("@DatabaseChangeScript_Count", DbType.Int32, 0, ParameterDirection.Input, DatabaseChangeScript_Count)
            	};
            	
                // The task from ExecuteTableAsync is returned without await, so this method has no
                // async state machine. An exception thrown while building the parameters reaches
                // the caller at once rather than through the task.
                return this.ExecuteTableAsync<Tables.DatabaseChangeScripts_Extended>("DatabaseChangeScripts_GetChangeScripts", extraParameters);
            }

            /// <summary>
            /// Returns the details of the specified change script execution
            /// </summary>
            public Tables.DatabaseChangeScriptExecutions_Extended DatabaseChangeScripts_GetExecution(int? Execution_Id)
            {
            	var extraParameters = new GenericDbParameter[]
            	{
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id)
            	};
            	
                // As with change scripts, only the first row is taken, and a missing execution
                // yields the default value rather than an error.
                return this.EnumerateTable<Tables.DatabaseChangeScriptExecutions_Extended>("DatabaseChangeScripts_GetExecution", extraParameters)
                    .FirstOrDefault();
            }

            /// <summary>
            /// Returns the details of the specified change script execution
            /// </summary>
            public async Task<Tables.DatabaseChangeScriptExecutions_Extended> DatabaseChangeScripts_GetExecutionAsync(int? Execution_Id)
            {
                var extraParameters = new GenericDbParameter[]
            	{
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id)
            	};
            	
                // The awaited list is filtered with FirstOrDefault after the await, so the
                // synchronous and asynchronous versions return the same row for the same data.
                return (await this.ExecuteTableAsync<Tables.DatabaseChangeScriptExecutions_Extended>("DatabaseChangeScripts_GetExecution", extraParameters).ConfigureAwait(false))
                    .FirstOrDefault();
            }

            /// <summary>
            /// Imports one change script and returns its id. Script_Id is both sent and read back:
            /// the caller may pass a value or leave it null, and whatever the procedure writes into
            /// that parameter is returned.
            /// </summary>
            public int? DatabaseChangeScripts_ImportChangeScript(int? Deployable_Id, string Script_Name, string Script_Text, YNIndicator? Active_Indicator, string CreatedBy_User_Name, DateTime? CreatedOn_Date, string ModifiedBy_User_Name, DateTime? ModifiedOn_Date, Guid? Script_Guid, int? Release_Id, int? Script_Id = null)
            {
            	// Script_Name and Script_Text are Unicode. The size -1 on Script_Text is the
            	// ADO.NET convention for an unbounded (max) length, while 250 caps the name. User
            	// names are 255-character ANSI strings, and the dates and Guid use size 0 because
            	// fixed-size types need no length.
            	var extraParameters = new GenericDbParameter[]
            	{
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id),
                    new GenericDbParameter("@Script_Name", DbType.String, 250, ParameterDirection.Input, Script_Name),
                    new GenericDbParameter("@Script_Text", DbType.String, -1, ParameterDirection.Input, Script_Text),
                    new GenericDbParameter("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator?.ToString()),
                    new GenericDbParameter("@CreatedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, CreatedBy_User_Name),
                    new GenericDbParameter("@CreatedOn_Date", DbType.DateTime, 0, ParameterDirection.Input, CreatedOn_Date),
                    new GenericDbParameter("@ModifiedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, ModifiedBy_User_Name),
                    new GenericDbParameter("@ModifiedOn_Date", DbType.DateTime, 0, ParameterDirection.Input, ModifiedOn_Date),
                    new GenericDbParameter("@Script_Guid", DbType.Guid, 0, ParameterDirection.Input, Script_Guid),
                    new GenericDbParameter("@Release_Id", DbType.Int32, 0, ParameterDirection.Input, Release_Id),
                    new GenericDbParameter("@Script_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Script_Id)
            	};
            	
            	// ExecuteNonQuery returns no rows to use here. The only value taken from the call
            	// is the output parameter, which the provider fills in once the command has run.
            	this.ExecuteNonQuery("DatabaseChangeScripts_ImportChangeScript", extraParameters);
            	// Index 10 is the position of @Script_Id in the array above, so adding or
            	// reordering parameters must move this index too. A database null becomes a null
            	// int?; otherwise the boxed value is unboxed, so an output of 42 returns 42.
            	return extraParameters[10].Value == DBNull.Value ? (int?)null : (int?)extraParameters[10].Value;
            }

            public Task<int?> DatabaseChangeScripts_ImportChangeScriptAsync(int? Deployable_Id, string Script_Name, string Script_Text, YNIndicator? Active_Indicator, string CreatedBy_User_Name, DateTime? CreatedOn_Date, string ModifiedBy_User_Name, DateTime? ModifiedOn_Date, Guid? Script_Guid, int? Release_Id, int? Script_Id = null)
            {
            	var extraParameters = new GenericDbParameter[]
            	{
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id),
                    new GenericDbParameter("@Script_Name", DbType.String, 250, ParameterDirection.Input, Script_Name),
                    new GenericDbParameter("@Script_Text", DbType.String, -1, ParameterDirection.Input, Script_Text),
                    new GenericDbParameter("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator?.ToString()),
                    new GenericDbParameter("@CreatedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, CreatedBy_User_Name),
                    new GenericDbParameter("@CreatedOn_Date", DbType.DateTime, 0, ParameterDirection.Input, CreatedOn_Date),
                    new GenericDbParameter("@ModifiedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, ModifiedBy_User_Name),
                    new GenericDbParameter("@ModifiedOn_Date", DbType.DateTime, 0, ParameterDirection.Input, ModifiedOn_Date),
                    new GenericDbParameter("@Script_Guid", DbType.Guid, 0, ParameterDirection.Input, Script_Guid),
                    new GenericDbParameter("@Release_Id", DbType.Int32, 0, ParameterDirection.Input, Release_Id),
                    new GenericDbParameter("@Script_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Script_Id)
            	};
            	
            	// The trailing 10 is the same array position of @Script_Id that the synchronous
            	// version reads. It is handed to ExecuteScalarAsync with the parameters and must
            	// be kept in step with the array order.
            	return this.ExecuteScalarAsync<int?>("DatabaseChangeScripts_ImportChangeScript", extraParameters, 10);
            }

            /// <summary>
            /// DatabaseConnection_Id goes in and comes back through one InputOutput parameter.
            /// Whether a given value leads to a new or an updated connection is decided by the
            /// procedure, and the id it leaves in the parameter is returned.
            /// </summary>
            public int? DatabaseConnections_CreateOrUpdateConnection(string DatabaseConnection_Name, string DatabaseConnection_Description, string DatabaseConnection_Configuration, int? ExecuteOn_Server_Id, int? Application_Id, int? Environment_Id, YNIndicator? RestrictEnvironment_Indicator, int? DatabaseConnection_Id = null)
            {
            	// The configuration is sent with DbType.Xml, so the server receives it typed as
            	// XML rather than as plain text. The description uses -1 for unbounded Unicode,
            	// and RestrictEnvironment_Indicator follows the same one-character ToString
            	// pattern as the other indicators.
            	var extraParameters = new GenericDbParameter[]
            	{
                    new GenericDbParameter("@DatabaseConnection_Name", DbType.String, 50, ParameterDirection.Input, DatabaseConnection_Name),
                    new GenericDbParameter("@DatabaseConnection_Description", DbType.String, -1, ParameterDirection.Input, DatabaseConnection_Description),
                    new GenericDbParameter("@DatabaseConnection_Configuration", DbType.Xml, 0, ParameterDirection.Input, DatabaseConnection_Configuration),
                    new GenericDbParameter("@ExecuteOn_Server_Id", DbType.Int32, 0, ParameterDirection.Input, ExecuteOn_Server_Id),
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id),
                    new GenericDbParameter("@RestrictEnvironment_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, RestrictEnvironment_Indicator?.ToString()),
                    new GenericDbParameter("@DatabaseConnection_Id", DbType.Int32, 0, ParameterDirection.InputOutput, DatabaseConnection_Id)
            	};
            	
            	this.ExecuteNonQuery("DatabaseConnections_CreateOrUpdateConnection", extraParameters);
            	// Position 7 is @DatabaseConnection_Id, the last entry in the array. A database
            	// null maps to null, and any other value is unboxed to int?.
            	return extraParameters[7].Value == DBNull.Value ? (int?)null : (int?)extraParameters[7].Value;
            }

            public Task<int?> DatabaseConnections_CreateOrUpdateConnectionAsync(string DatabaseConnection_Name, string DatabaseConnection_Description, string DatabaseConnection_Configuration, int? ExecuteOn_Server_Id, int? Application_Id, int? Environment_Id, YNIndicator? RestrictEnvironment_Indicator, int? DatabaseConnection_Id = null)
            {
            	var extraParameters = new GenericDbParameter[]
            	{
                    new GenericDbParameter("@DatabaseConnection_Name", DbType.String, 50, ParameterDirection.Input, DatabaseConnection_Name),
                    new GenericDbParameter("@DatabaseConnection_Description", DbType.String, -1, ParameterDirection.Input, DatabaseConnection_Description),
                    new GenericDbParameter("@DatabaseConnection_Configuration", DbType.Xml, 0, ParameterDirection.Input, DatabaseConnection_Configuration),
                    new GenericDbParameter("@ExecuteOn_Server_Id", DbType.Int32, 0, ParameterDirection.Input, ExecuteOn_Server_Id),
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id),
                    new GenericDbParameter("@RestrictEnvironment_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, RestrictEnvironment_Indicator?.ToString()),
                    new GenericDbParameter("@DatabaseConnection_Id", DbType.Int32, 0, ParameterDirection.InputOutput, DatabaseConnection_Id)
            	};
            	
            	// Passes 7, the array position of @DatabaseConnection_Id, to ExecuteScalarAsync
            	// along with the parameters; reordering the array means changing this number.
            	return this.ExecuteScalarAsync<int?>("DatabaseConnections_CreateOrUpdateConnection", extraParameters, 7);
            }

            /// <summary>
            /// Deletes specified database connection
            /// </summary>
            public void DatabaseConnections_DeleteConnection(int? DatabaseConnection_Id)
            {
            	var extraParameters = new GenericDbParameter[]
            	{
                    new GenericDbParameter("@DatabaseConnection_Id", DbType.Int32, 0, ParameterDirection.Input, DatabaseConnection_Id)
            	};
            	
                // Nothing is read back from the delete, so no affected-row count or confirmation
                // reaches the caller from this method.
                this.ExecuteNonQuery("DatabaseConnections_DeleteConnection", extraParameters);
            }

            /// <summary>
            /// Deletes specified database connection
            /// </summary>
            public Task DatabaseConnections_DeleteConnectionAsync(int? DatabaseConnection_Id)
            {
                var extraParameters = new GenericDbParameter[]
            	{
                    new GenericDbParameter("@DatabaseConnection_Id", DbType.Int32, 0, ParameterDirection.Input, DatabaseConnection_Id)
            	};
            	
                // The helper's task is returned directly, so awaiting it, and seeing any failure
                // it carries, is left to the caller.
                return this.ExecuteNonQueryAsync("DatabaseConnections_DeleteConnection", extraParameters);
            }

            /// <summary>
            /// Returns a specific database connection
            /// </summary>
            public Tables.DatabaseConnections_Extended DatabaseConnections_GetConnection(int? DatabaseConnection_Id)
            {
            	var extraParameters = new GenericDbParameter[]
            	{
                    new GenericDbParameter("@DatabaseConnection_Id", DbType.Int32, 0, ParameterDirection.Input, DatabaseConnection_Id)
            	};
            	
                // Only the first returned row is used, and an unknown id gives the default value
                // instead of throwing.
                return this.EnumerateTable<Tables.DatabaseConnections_Extended>("DatabaseConnections_GetConnection", extraParameters)
                    .FirstOrDefault();
            }

            /// <summary>
            /// Returns a specific database connection
            /// </summary>
            public async Task<Tables.DatabaseConnections_Extended> DatabaseConnections_GetConnectionAsync(int? DatabaseConnection_Id)
            {
                var extraParameters = new GenericDbParameter[]
            	{
                    new GenericDbParameter("@DatabaseConnection_Id", DbType.Int32, 0, ParameterDirection.Input, DatabaseConnection_Id)
            	};
            	
                return (await this.ExecuteTableAsync<Tables.DatabaseConnections_Extended>("DatabaseConnections_GetConnection", extraParameters).ConfigureAwait(false))
                    .FirstOrDefault();
            }

            /// <summary>
            /// Returns a list of database connections
            /// </summary>
            public IEnumerable<Tables.DatabaseConnections_Extended> DatabaseConnections_GetConnections(int? Application_Id = null, int? Environment_Id = null)
            {
            	// Both filters default to null and are sent as database nulls when omitted;
            	// whether a null means no filter is up to the procedure.
            	var extraParameters = new GenericDbParameter[]
            	{
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id)
            	};
            	
                return this.EnumerateTable<Tables.DatabaseConnections_Extended>("DatabaseConnections_GetConnections", extraParameters);
            }

            /// <summary>
            /// Returns a list of database connections
            /// </summary>
            public Task<IList<Tables.DatabaseConnections_Extended>> DatabaseConnections_GetConnectionsAsync(int? Application_Id = null, int? Environment_Id = null)
            {
            	var extraParameters = new GenericDbParameter[]
            	{
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id)
            	};
            	
                // Returns ExecuteTableAsync's task unawaited, with the rows as an IList once it
                // completes.
                return this.ExecuteTableAsync<Tables.DatabaseConnections_Extended>("DatabaseConnections_GetConnections", extraParameters);
            }

            /// <summary>
            /// Creates or updates an environment and the servers within it.
            /// </summary>
            public int? Environments_CreateOrUpdateEnvironment(string Environment_Name = null, string ServerIds_Csv = null, int? Parent_Environment_Id = null, int? Display_Sequence = null, YNIndicator? Active_Indicator = null, int? Environment_Id = null)
            {
            	// Environment_Name is ANSI up to 50 characters. The server ids travel as one
            	// unbounded ANSI string in ServerIds_Csv rather than as a list, so callers must
            	// build that text themselves. Every argument, including the name, defaults to
            	// null.
            	var extraParameters = new GenericDbParameter[]
            	{
                    new GenericDbParameter("@Environment_Name", DbType.AnsiString, 50, ParameterDirection.Input, Environment_Name),
                    new GenericDbParameter("@ServerIds_Csv", DbType.AnsiString, -1, ParameterDirection.Input, ServerIds_Csv),
                    new GenericDbParameter("@Parent_Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Parent_Environment_Id),
                    new GenericDbParameter("@Display_Sequence", DbType.Int32, 0, ParameterDirection.Input, Display_Sequence),
                    new GenericDbParameter("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator?.ToString()),
                    new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Environment_Id)
            	};
            	
            	this.ExecuteNonQuery("Environments_CreateOrUpdateEnvironment", extraParameters);
            	// Index 5 is @Environment_Id, the final parameter, which carries the caller's id
            	// in and the procedure's id out. A database null gives null.
            	return extraParameters[5].Value == DBNull.Value ? (int?)null : (int?)extraParameters[5].Value;
            }

            /// <summary>
            /// Creates or updates an environment and the servers within it.
            /// </summary>
            public Task<int?> Environments_CreateOrUpdateEnvironmentAsync(string Environment_Name = null, string ServerIds_Csv = null, int? Parent_Environment_Id = null, int? Display_Sequence = null, YNIndicator? Active_Indicator = null, int? Environment_Id = null)
            {
            	var extraParameters = new GenericDbParameter[]
            	{
                    new GenericDbParameter("@Environment_Name", DbType.AnsiString, 50, ParameterDirection.Input, Environment_Name),
                    new GenericDbParameter("@ServerIds_Csv", DbType.AnsiString, -1, ParameterDirection.Input, ServerIds_Csv),
                    new GenericDbParameter("@Parent_Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Parent_Environment_Id),
                    new GenericDbParameter("@Display_Sequence", DbType.Int32, 0, ParameterDirection.Input, Display_Sequence),
                    new GenericDbParameter("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator?.ToString()),
                    new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Environment_Id)
            	};
            	
            	// Index 5 again points at @Environment_Id for ExecuteScalarAsync and must follow
            	// any change to the parameter order.
            	return this.ExecuteScalarAsync<int?>("Environments_CreateOrUpdateEnvironment", extraParameters, 5);
            }

            /// <summary>
            /// Deletes the specified environment from the BuildMaster configuration
            /// </summary>
            public void Environments_DeleteEnvironment(int? Environment_Id)
            {
            	var extraParameters = new GenericDbParameter[]
            	{
                    new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id)
            	};
            	
                // The delete is fire-and-return: no value comes back, and any database error
                // surfaces as an exception from ExecuteNonQuery.
                this.ExecuteNonQuery("Environments_DeleteEnvironment", extraParameters);
            }

            /// <summary>
            /// Deletes the specified environment from the BuildMaster configuration
            /// </summary>
            public Task Environments_DeleteEnvironmentAsync(int? Environment_Id)
            {
                var extraParameters = new GenericDbParameter[]
            	{
                    new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id)
            	};
            	
                return this.ExecuteNonQueryAsync("Environments_DeleteEnvironment", extraParameters);
            }

            /// <summary>
            /// Returns a specific environment and its servers.
            /// </summary>
            public Outputs.Environments_GetEnvironment Environments_GetEnvironment(int? Environment_Id)
            {
            	var extraParameters = new GenericDbParameter[]
            	{
                    new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id)
            	};
            	
                // The outputs object is filled from two result sets of one procedure call, taken
                // in the order the procedure returns them.
                var outputs = new Outputs.Environments_GetEnvironment();
                // The using block disposes the execution result, and with it its Reader, when the
                // block ends, so every read must finish inside it.
                using (var result = this.Execute("Environments_GetEnvironment", extraParameters))
                {
                    // ToList materializes the environment rows from the first result set before
                    // the reader is moved on.
                    outputs.Environments_Extended = StrongDataReader.Read<Tables.Environments_Extended>(result).ToList();
                    // NextResult moves the shared reader to the second result set; without it the
                    // server read would stay on the already finished first set.
                    result.Reader.NextResult();
                    outputs.Servers = StrongDataReader.Read<Tables.Servers>(result).ToList();
                    // This last NextResult steps past the servers set, and its return value is not
                    // checked.
                    result.Reader.NextResult();
                }

                return outputs;
            }

            /// <summary>
            /// Returns a specific environment and its servers.
            /// </summary>
            public async Task<Outputs.Environments_GetEnvironment> Environments_GetEnvironmentAsync(int? Environment_Id)
            {
            	var extraParameters = new GenericDbParameter[]
            	{
                    new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id)
            	};
            	
                // Follows the same two-set sequence as the synchronous version. Each read and
                // advance is awaited in turn, and the steps must stay sequential because they
                // share one reader.
                var outputs = new Outputs.Environments_GetEnvironment();
                using (var result = await this.ExecuteAsync("Environments_GetEnvironment", extraParameters).ConfigureAwait(false))
                {
                    // ReadAllAsync's awaited result is assigned directly with no ToList, reading
                    // the set the reader is currently on.
                    outputs.Environments_Extended = await StrongDataReader.ReadAllAsync<Tables.Environments_Extended>(result).ConfigureAwait(false);
                    // Advances the reader to the servers set; the await must complete before the
                    // next read starts.
                    await result.Reader.NextResultAsync().ConfigureAwait(false);
                    outputs.Servers = await StrongDataReader.ReadAllAsync<Tables.Servers>(result).ConfigureAwait(false);
                    // Steps past the last set inside the using block, mirroring the synchronous
                    // version.
                    await result.Reader.NextResultAsync().ConfigureAwait(false);
                }

                return outputs;
            }

            /// <summary>
            /// Returns the complete list of environments defined within BuildMaster.
            /// </summary>
            public IEnumerable<Tables.Environments_Extended> Environments_GetEnvironments(YNIndicator? IncludeInactive_Indicator = null)
            {
            	// IncludeInactive_Indicator defaults to null, which is sent as a database null, so
            	// the procedure decides which environments an omitted indicator returns.
            	var extraParameters = new GenericDbParameter[]
            	{
                    new GenericDbParameter("@IncludeInactive_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInactive_Indicator?.ToString())
            	};
            	
                return this.EnumerateTable<Tables.Environments_Extended>("Environments_GetEnvironments", extraParameters);
            }

            /// <summary>
            /// Returns the complete list of environments defined within BuildMaster.
            /// </summary>
            public Task<IList<Tables.Environments_Extended>> Environments_GetEnvironmentsAsync(YNIndicator? IncludeInactive_Indicator = null)
            {
            	var extraParameters = new GenericDbParameter[]
            	{
                    new GenericDbParameter("@IncludeInactive_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInactive_Indicator?.ToString())
            	};
            	
                return this.ExecuteTableAsync<Tables.Environments_Extended>("Environments_GetEnvironments", extraParameters);
            }

            /// <summary>
            /// Returns the complete list of environments and servers defined within BuildMaster.
            /// </summary>
            public Outputs.Environments_GetEnvironmentsAndServers Environments_GetEnvironmentsAndServers(YNIndicator? IncludeInactive_Environments_Indicator, YNIndicator? IncludeInactive_Servers_Indicator)
            {
            	// Two separate indicators let inactive environments and inactive servers be
            	// included independently. Neither has a default, so callers must pass both, even
            	// when they are null.
            	var extraParameters = new GenericDbParameter[]
            	{
                    new GenericDbParameter("@IncludeInactive_Environments_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInactive_Environments_Indicator?.ToString()),
                    new GenericDbParameter("@IncludeInactive_Servers_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInactive_Servers_Indicator?.ToString())
            	};
            	
                // The procedure returns three result sets, read strictly in order: environments,
                // environment-server rows, then servers.
                var outputs = new Outputs.Environments_GetEnvironmentsAndServers();
                // The using block must enclose all three reads, since they share the one reader it
                // disposes.
                using (var result = this.Execute("Environments_GetEnvironmentsAndServers", extraParameters))
                {
                    outputs.Environments_Extended = StrongDataReader.Read<Tables.Environments_Extended>(result).ToList();
                    // Moves from the environment set to the environment-server set; these rows
                    // must be read before the next advance.
                    result.Reader.NextResult();
                    outputs.EnvironmentServers_Extended = StrongDataReader.Read<Tables.EnvironmentServers_Extended>(result).ToList();
                    // Moves to the servers set, the third and last one mapped here.
                    result.Reader.NextResult();
                    outputs.Servers = StrongDataReader.Read<Tables.Servers>(result).ToList();
                    // Steps past the servers set before the using block disposes the result.
                    result.Reader.NextResult();
                }

                // All three lists are materialized with ToList before the result is disposed, so
                // the returned object stays usable after the using block ends.
                return outputs;
            }

        }
    }
}
