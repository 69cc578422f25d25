using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Privobex.Data;

#pragma warning disable IDE1006 // Naming Styles

namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        public sealed partial class Context
        {
            /// <summary>
            /// Create or updates the specified key.
            /// </summary>
            /// <param name="ApiKey_Text">Unique name of the API Key.</param>
            /// <param name="ApiKey_Description">Description.</param>
            /// <param name="ApiKey_Configuration">Configuration options.</param>
            /// <param name="ApiKey_Id">May be passed in as the ID of the key to update.</param>
            public int? ApiKeys_CreateOrUpdateApiKey(string ApiKey_Text, string ApiKey_Description, string ApiKey_Configuration, int? ApiKey_Id = null)
            {
                // The id is declared as input-output, so a null id going in can come back holding
                // the id that the procedure assigns.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ApiKey_Text", DbType.AnsiString, 50, ParameterDirection.Input, ApiKey_Text),
                    new GenericDbParameter("@ApiKey_Description", DbType.String, -1, ParameterDirection.Input, ApiKey_Description),
                    new GenericDbParameter("@ApiKey_Configuration", DbType.Xml, 0, ParameterDirection.Input, ApiKey_Configuration),
                    new GenericDbParameter("@ApiKey_Id", DbType.Int32, 0, ParameterDirection.InputOutput, ApiKey_Id)
               };
                 // The output value is only readable after the procedure has run, so the read
                 // below has to stay after this call.
                 base.ExecuteNonQuery("ApiKeys_CreateOrUpdateApiKey", @params);
                // A database null in the output parameter becomes a null id rather than a cast
                // exception, and index 3 has to keep pointing at the id parameter.
                return Convert.IsDBNull(@params[3].Value) ? (int?) null : (int?) @params[3].Value;
            }

            /// <summary>
            /// Create or updates the specified key.
            /// </summary>
            /// <param name="ApiKey_Text">Unique name of the API Key.</param>
            /// <param name="ApiKey_Description">Description.</param>
            /// <param name="ApiKey_Configuration">Configuration options.</param>
            /// <param name="ApiKey_Id">May be passed in as the ID of the key to update.</param>
            public Task<int? > ApiKeys_CreateOrUpdateApiKeyAsync(string ApiKey_Text, string ApiKey_Description, string ApiKey_Configuration, int? ApiKey_Id = null)
            {
                // The configuration is sent with the XML database type, so the string passed in is
                // expected to be XML text.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ApiKey_Text", DbType.AnsiString, 50, ParameterDirection.Input, ApiKey_Text),
                    new GenericDbParameter("@ApiKey_Description", DbType.String, -1, ParameterDirection.Input, ApiKey_Description),
                    new GenericDbParameter("@ApiKey_Configuration", DbType.Xml, 0, ParameterDirection.Input, ApiKey_Configuration),
                    new GenericDbParameter("@ApiKey_Id", DbType.Int32, 0, ParameterDirection.InputOutput, ApiKey_Id)
               };
                // The final argument 3 tells the call which parameter's output value to return,
                // and it must match the position of the id in the array above.
                return base.ExecuteScalarAsync<int?  >("ApiKeys_CreateOrUpdateApiKey", @params, 3);
            }

            /// <summary>
            /// Deletes the specified key.
            /// </summary>
            /// <param name="ApiKey_Id">API Key id.</param>
            public void ApiKeys_DeleteApiKey(int? ApiKey_Id)
            {
                // A null id is sent as a database null, and the procedure decides what, if
                // anything, to delete in that case.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ApiKey_Id", DbType.Int32, 0, ParameterDirection.Input, ApiKey_Id)
               };
                 // Runs synchronously against the key deletion procedure.
                 base.ExecuteNonQuery("ApiKeys_DeleteApiKey", @params);
            }

            /// <summary>
            /// Deletes the specified key.
            /// </summary>
            /// <param name="ApiKey_Id">API Key id.</param>
            public Task ApiKeys_DeleteApiKeyAsync(int? ApiKey_Id)
            {
                // Uses the same single parameter as the synchronous delete, so both must change
                // together if the procedure changes.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ApiKey_Id", DbType.Int32, 0, ParameterDirection.Input, ApiKey_Id)
               };
                 // Returns the pending task without awaiting it.
                 return base.ExecuteNonQueryAsync("ApiKeys_DeleteApiKey", @params);
            }

            /// <summary>
            /// Returns the first row for the given access log id, or null when the procedure
            /// returns no rows.
            /// </summary>
            public Tables.ApiKeyAccessLogs ApiKeys_GetAccessLog(int? ApiKeyAccessLog_Id)
            {
                // The access log id is bound by name to the procedure's single parameter.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ApiKeyAccessLog_Id", DbType.Int32, 0, ParameterDirection.Input, ApiKeyAccessLog_Id)
               };
                // FirstOrDefault stops the enumeration after the first row, so any further rows
                // are never read.
                return base.EnumerateTable<Tables.ApiKeyAccessLogs>("ApiKeys_GetAccessLog", @params)
                    .FirstOrDefault();
            }
            /// <summary>
            /// The asynchronous form reads the whole result into a list before taking its first
            /// row, or null when there are none.
            /// </summary>
            public async Task<Tables.ApiKeyAccessLogs> ApiKeys_GetAccessLogAsync(int? ApiKeyAccessLog_Id)
            {
                // Must match the synchronous overload's parameter exactly.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ApiKeyAccessLog_Id", DbType.Int32, 0, ParameterDirection.Input, ApiKeyAccessLog_Id)
               };
                // ConfigureAwait(false) keeps the continuation off the caller's synchronization
                // context, and an empty result gives null.
                return (await base.ExecuteTableAsync<Tables.ApiKeyAccessLogs>("ApiKeys_GetAccessLog", @params
                    ).ConfigureAwait(false)).FirstOrDefault();
            }

            /// <summary>
            /// Retrieves logs for the specified key; if no key is specified, all logs are returned.
            /// </summary>
            /// <param name="ApiKey_Id">If ApiKey_Id is passed in, only logs for the key with that ID are returned.</param>
            /// <param name="Log_Count">Number of logs to be returned.</param>
            /// <returns>API Key Access Log Results set</returns>
            public IEnumerable<Tables.ApiKeyAccessLogs> ApiKeys_GetAccessLogs(int? ApiKey_Id, int? Log_Count)
            {
                // Both values may be null. Per the summary, a null key id returns logs for all
                // keys, and the row limit is applied on the database side.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ApiKey_Id", DbType.Int32, 0, ParameterDirection.Input, ApiKey_Id),
                    new GenericDbParameter("@Log_Count", DbType.Int32, 0, ParameterDirection.Input, Log_Count)
               };
                // Returns a lazily enumerated sequence, so the query is not run until the caller
                // starts iterating.
                return base.EnumerateTable<Tables.ApiKeyAccessLogs>("ApiKeys_GetAccessLogs", @params
                    );
            }
            /// <summary>
            /// Retrieves logs for the specified key; if no key is specified, all logs are returned.
            /// </summary>
            /// <param name="ApiKey_Id">If ApiKey_Id is passed in, only logs for the key with that ID are returned.</param>
            /// <param name="Log_Count">Number of logs to be returned.</param>
            /// <returns>API Key Access Log Results set</returns>
            public Task<IList<Tables.ApiKeyAccessLogs>> ApiKeys_GetAccessLogsAsync(int? ApiKey_Id, int? Log_Count)
            {
                // Must match the synchronous parameter list for the same procedure.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ApiKey_Id", DbType.Int32, 0, ParameterDirection.Input, ApiKey_Id),
                    new GenericDbParameter("@Log_Count", DbType.Int32, 0, ParameterDirection.Input, Log_Count)
               };
                // Unlike the synchronous overload, the asynchronous form returns a list that is
                // already fully loaded.
                return base.ExecuteTableAsync<Tables.ApiKeyAccessLogs>("ApiKeys_GetAccessLogs", @params
                    );
            }

            /// <summary>
            /// Retrieves the specified key.
            /// </summary>
            /// <param name="ApiKey_Id">API Key id.</param>
            /// <returns>API Key Results set</returns>
            public Tables.ApiKeys ApiKeys_GetApiKey(int? ApiKey_Id)
            {
                // The key id is bound by name to the procedure's parameter.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ApiKey_Id", DbType.Int32, 0, ParameterDirection.Input, ApiKey_Id)
               };
                // Returns null when no key matches the id, and any rows after the first are
                // ignored.
                return base.EnumerateTable<Tables.ApiKeys>("ApiKeys_GetApiKey", @params)
                    .FirstOrDefault();
            }
            /// <summary>
            /// Retrieves the specified key.
            /// </summary>
            /// <param name="ApiKey_Id">API Key id.</param>
            /// <returns>API Key Results set</returns>
            public async Task<Tables.ApiKeys> ApiKeys_GetApiKeyAsync(int? ApiKey_Id)
            {
                // Must match the synchronous parameter declaration.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ApiKey_Id", DbType.Int32, 0, ParameterDirection.Input, ApiKey_Id)
               };
                // Reads all rows before taking the first one, and gives null on an empty result.
                return (await base.ExecuteTableAsync<Tables.ApiKeys>("ApiKeys_GetApiKey", @params
                    ).ConfigureAwait(false)).FirstOrDefault();
            }

            /// <summary>
            /// Retrieves the specified key.
            /// </summary>
            /// <param name="ApiKey_Text">Name of the API key.</param>
            /// <returns>API Key Results set</returns>
            public Tables.ApiKeys ApiKeys_GetApiKeyByName(string ApiKey_Text)
            {
                // The key name is limited to 50 ANSI characters, the same limit used when the key
                // is created.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ApiKey_Text", DbType.AnsiString, 50, ParameterDirection.Input, ApiKey_Text)
               };
                // Returns null when no key has that name.
                return base.EnumerateTable<Tables.ApiKeys>("ApiKeys_GetApiKeyByName", @params)
                    .FirstOrDefault();
            }
            /// <summary>
            /// Retrieves the specified key.
            /// </summary>
            /// <param name="ApiKey_Text">Name of the API key.</param>
            /// <returns>API Key Results set</returns>
            public async Task<Tables.ApiKeys> ApiKeys_GetApiKeyByNameAsync(string ApiKey_Text)
            {
                // Must match the synchronous parameter declaration.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ApiKey_Text", DbType.AnsiString, 50, ParameterDirection.Input, ApiKey_Text)
               };
                // Reads all rows before taking the first one, and gives null on an empty result.
                return (await base.ExecuteTableAsync<Tables.ApiKeys>("ApiKeys_GetApiKeyByName", @params
                    ).ConfigureAwait(false)).FirstOrDefault();
            }

            /// <summary>
            /// Retrieves all keys.
            /// </summary>
            /// <returns>API Key Results set</returns>
            public IEnumerable<Tables.ApiKeys> ApiKeys_GetApiKeys()
            {
                // The procedure takes no parameters, but an empty array is still passed in.
                var @params = new GenericDbParameter[]
                {
               };
                // Returns a lazily enumerated sequence that is queried only when iterated.
                return base.EnumerateTable<Tables.ApiKeys>("ApiKeys_GetApiKeys", @params
                    );
            }
            /// <summary>
            /// Retrieves all keys.
            /// </summary>
            /// <returns>API Key Results set</returns>
            public Task<IList<Tables.ApiKeys>> ApiKeys_GetApiKeysAsync()
            {
                // Empty parameter array, the same as the synchronous overload.
                var @params = new GenericDbParameter[]
                {
               };
                // Returns a list that is already fully loaded.
                return base.ExecuteTableAsync<Tables.ApiKeys>("ApiKeys_GetApiKeys", @params
                    );
            }

            /// <summary>
            /// Logs a request for an API key.
            /// </summary>
            /// <param name="ApiKey_Text">Key that was used to access the API.</param>
            /// <param name="Request_Date">Date that the API was accessed.</param>
            /// <param name="Request_Url">Access URL that was called.</param>
            /// <param name="Request_Method">HTTP verb used to access the API.</param>
            /// <param name="Request_Ip_Address">IP Address of the caller.</param>
            /// <param name="Response_StatusCode">Status Code of the response.</param>
            /// <param name="Request_Body">The HTTP request body</param>
            /// <param name="Response_Body">The HTTP response body</param>
            public void ApiKeys_LogRequest(string ApiKey_Text, DateTime? Request_Date, string Request_Url, string Request_Method, string Request_Ip_Address, int? Response_StatusCode, byte[] Request_Body, byte[] Response_Body)
            {
                // The method is limited to 5 characters and the IP address to 20. Both bodies are
                // binary with unlimited size (-1).
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ApiKey_Text", DbType.AnsiString, 50, ParameterDirection.Input, ApiKey_Text),
                    new GenericDbParameter("@Request_Date", DbType.DateTime, 0, ParameterDirection.Input, Request_Date),
                    new GenericDbParameter("@Request_Url", DbType.AnsiString, -1, ParameterDirection.Input, Request_Url),
                    new GenericDbParameter("@Request_Method", DbType.AnsiString, 5, ParameterDirection.Input, Request_Method),
                    new GenericDbParameter("@Request_Ip_Address", DbType.AnsiString, 20, ParameterDirection.Input, Request_Ip_Address),
                    new GenericDbParameter("@Response_StatusCode", DbType.Int32, 0, ParameterDirection.Input, Response_StatusCode),
                    new GenericDbParameter("@Request_Body", DbType.Binary, -1, ParameterDirection.Input, Request_Body),
                    new GenericDbParameter("@Response_Body", DbType.Binary, -1, ParameterDirection.Input, Response_Body)
               };
                 // Runs synchronously, so logging a request blocks the caller until the row has
                 // been written.
                 base.ExecuteNonQuery("ApiKeys_LogRequest", @params);
            }

            /// <summary>
            /// Logs a request for an API key.
            /// </summary>
            /// <param name="ApiKey_Text">Key that was used to access the API.</param>
            /// <param name="Request_Date">Date that the API was accessed.</param>
            /// <param name="Request_Url">Access URL that was called.</param>
            /// <param name="Request_Method">HTTP verb used to access the API.</param>
            /// <param name="Request_Ip_Address">IP Address of the caller.</param>
            /// <param name="Response_StatusCode">Status Code of the response.</param>
            /// <param name="Request_Body">The HTTP request body</param>
            /// <param name="Response_Body">The HTTP response body</param>
            public Task ApiKeys_LogRequestAsync(string ApiKey_Text, DateTime? Request_Date, string Request_Url, string Request_Method, string Request_Ip_Address, int? Response_StatusCode, byte[] Request_Body, byte[] Response_Body)
            {
                // Must keep the same sizes and types as the synchronous overload.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ApiKey_Text", DbType.AnsiString, 50, ParameterDirection.Input, ApiKey_Text),
                    new GenericDbParameter("@Request_Date", DbType.DateTime, 0, ParameterDirection.Input, Request_Date),
                    new GenericDbParameter("@Request_Url", DbType.AnsiString, -1, ParameterDirection.Input, Request_Url),
                    new GenericDbParameter("@Request_Method", DbType.AnsiString, 5, ParameterDirection.Input, Request_Method),
                    new GenericDbParameter("@Request_Ip_Address", DbType.AnsiString, 20, ParameterDirection.Input, Request_Ip_Address),
                    new GenericDbParameter("@Response_StatusCode", DbType.Int32, 0, ParameterDirection.Input, Response_StatusCode),
                    new GenericDbParameter("@Request_Body", DbType.Binary, -1, ParameterDirection.Input, Request_Body),
                    new GenericDbParameter("@Response_Body", DbType.Binary, -1, ParameterDirection.Input, Response_Body)
               };
                 // Returns the pending task, so the caller decides whether to wait for the log
                 // entry to be written.
                 return base.ExecuteNonQueryAsync("ApiKeys_LogRequest", @params);
            }
        }
    }
}
