/*
 * Wraps database stored procedures for environments and servers, event listeners, event
 * occurrences and execution log entries as typed methods on the shared database context. Each
 * method builds a GenericDbParameter array whose names, DbTypes and sizes mirror the procedure,
 * then passes it to a base-class helper. Writes go through ExecuteNonQuery or
 * ExecuteNonQueryAsync, and single-set reads go through EnumerateTable or ExecuteTableAsync.
 * Multi-set reads open a reader with Execute or ExecuteAsync, read each result set with
 * StrongDataReader in the order the procedure emits them, and fill a DB.Outputs object. Most
 * procedures have a synchronous and an asynchronous twin whose parameter lists must be kept
 * identical.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Privobex.Data;
using Microsoft.SqlServer.Server;

namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        public sealed partial class Context : BuildMasterDatabaseContext
        {
            /// <summary>
            /// Only an asynchronous form is defined for this procedure. It returns three result
            /// sets, read in this order: environments, environment-to-server links, then servers.
            /// </summary>
            public async Task<DB.Outputs.Environments_GetEnvironmentsAndServers> Environments_GetEnvironmentsAndServersAsync(
                YNIndicator? IncludeInactive_Environments_Indicator, 
                YNIndicator? IncludeInactive_Servers_Indicator
            )
            {
                
                // A null indicator becomes a null parameter value through the ?. operator, so the
                // procedure receives no letter rather than a default. When non-null, the enum
                // member name is sent as a fixed one-character ANSI string, so any member used
                // here must have a one-character name.
                GenericDbParameter[] parameters = new[] {
                    new GenericDbParameter("@IncludeInactive_Environments_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInactive_Environments_Indicator?.ToString()),
                    new GenericDbParameter("@IncludeInactive_Servers_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInactive_Servers_Indicator?.ToString())
                };
                // The outputs object is created before execution and filled set by set inside the
                // using block.
                var outputs = new DB.Outputs.Environments_GetEnvironmentsAndServers();
                // The using block disposes the reader wrapper once all sets are read.
                // ConfigureAwait(false) lets the continuation run without returning to the
                // caller's synchronization context.
                using (var _data = await ExecuteAsync("Environments_GetEnvironmentsAndServers", parameters).ConfigureAwait(false))
                {
                    // ReadAllAsync consumes the current result set, which is the first one the
                    // procedure returns.
                    outputs.Environments_Extended = await StrongDataReader.ReadAllAsync<Tables.Environments_Extended>(_data).ConfigureAwait(false);
                    // Advancing is required before reading the next type: without it, the
                    // environment-server read would see the environment rows' columns. The order
                    // of reads must match the order of SELECTs in the procedure.
                    await _data.Reader.NextResultAsync().ConfigureAwait(false);
                    // Reads the second result set into the environment-server link rows.
                    outputs.EnvironmentServers_Extended = await StrongDataReader.ReadAllAsync<Tables.EnvironmentServers_Extended>(_data).ConfigureAwait(false);
                    await _data.Reader.NextResultAsync().ConfigureAwait(false);
                    // Reads the third and last result set into the server rows.
                    outputs.Servers = await StrongDataReader.ReadAllAsync<Tables.Servers>(_data).ConfigureAwait(false);
                    // The trailing advance moves the reader past the last set before disposal; its
                    // boolean result is ignored, as are the results of the earlier advances.
                    await _data.Reader.NextResultAsync().ConfigureAwait(false);
                }
                // Returned after the using block has closed the reader, so the caller receives
                // only what was read inside it.
                return outputs;
            }

            // executeEditSproc
            public void Environments_ResequenceEnvironment(
                int? Environment_Id, 
                int? New_Environment_Sequence
            )
            {
                
                // Int32 parameters pass size 0 because fixed-width types need no length. A null
                // int? is sent as a null value, not as zero.
                GenericDbParameter[] parameters = new[] {
                    new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id),
                    new GenericDbParameter("@New_Environment_Sequence", DbType.Int32, 0, ParameterDirection.Input, New_Environment_Sequence)
                };
                // No rows or output values are read back; the call only reports failure by
                // throwing from the base helper.
                ExecuteNonQuery("Environments_ResequenceEnvironment", parameters);
            }

            /// <summary>
            /// Asynchronous twin of the resequence call. It is not marked async and returns the
            /// base task directly, so there is no extra state machine, and the parameters are built
            /// before the task starts.
            /// </summary>
            public Task Environments_ResequenceEnvironmentAsync(
                int? Environment_Id, 
                int? New_Environment_Sequence
            )
            {
                
                // Must list the same names, types and order as the synchronous version so both
                // forms call the procedure identically.
                GenericDbParameter[] parameters = new[] {
                    new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id),
                    new GenericDbParameter("@New_Environment_Sequence", DbType.Int32, 0, ParameterDirection.Input, New_Environment_Sequence)
                };
                // The base. prefix binds explicitly to the inherited implementation.
                return base.ExecuteNonQueryAsync("Environments_ResequenceEnvironment", parameters);
            }    

            /// <summary>
            /// Sends a single environment id to the undelete procedure; nothing is returned.
            /// </summary>
            public void Environments_UndeleteEnvironment(
                int? Environment_Id
            )
            {
                
                // A null id is passed through as a null parameter value; this method does no
                // validation.
                GenericDbParameter[] parameters = new[] {
                    new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id)
                };
                // Executed synchronously with no result read back.
                ExecuteNonQuery("Environments_UndeleteEnvironment", parameters);
            }

            /// <summary>
            /// Asynchronous twin of the undelete call, returning the base helper's task unchanged.
            /// </summary>
            public Task Environments_UndeleteEnvironmentAsync(
                int? Environment_Id
            )
            {
                
                // Keep this list in step with the synchronous undelete parameters.
                GenericDbParameter[] parameters = new[] {
                    new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id)
                };
                // The caller awaits this task to observe completion or any exception.
                return base.ExecuteNonQueryAsync("Environments_UndeleteEnvironment", parameters);
            }    

            // executeScalarSproc
            public int? EventListeners_CreateOrUpdateEventListener(
                string EventListener_Description,
                string EventListener_Configuration, 
                string Owner_User_Name, 
                YNIndicator? Active_Indicator, 
                string EventCodeList_Csv, 
                string ApplicationIdList_Csv, 
                string ApplicationGroupIdList_Csv, 
                string PipelineStageNameList_Csv,
                string PipelineStageName_Delimeter = null,
                int? EventListener_Id = null
            )
            {
                
                // The order of this array matters: the id is read back by position 9, so
                // @EventListener_Id must stay the tenth entry. Size -1 on the text parameters
                // marks them as unbounded; the owner name is capped at 255 characters and the
                // delimiter at 10. The id is InputOutput: the caller's value, null by default,
                // goes in, and the procedure's value comes back in the same parameter.
                GenericDbParameter[] parameters = new[] {
                    new GenericDbParameter("@EventListener_Description", DbType.String, -1, ParameterDirection.Input, EventListener_Description),
                    new GenericDbParameter("@EventListener_Configuration", DbType.Xml, 0, ParameterDirection.Input, EventListener_Configuration),
                    new GenericDbParameter("@Owner_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, Owner_User_Name),
                    new GenericDbParameter("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator?.ToString()),
                    new GenericDbParameter("@EventCodeList_Csv", DbType.AnsiString, -1, ParameterDirection.Input, EventCodeList_Csv),
                    new GenericDbParameter("@ApplicationIdList_Csv", DbType.AnsiString, -1, ParameterDirection.Input, ApplicationIdList_Csv),
                    new GenericDbParameter("@ApplicationGroupIdList_Csv", DbType.AnsiString, -1, ParameterDirection.Input, ApplicationGroupIdList_Csv),
                    new GenericDbParameter("@PipelineStageNameList_Csv", DbType.AnsiString, -1, ParameterDirection.Input, PipelineStageNameList_Csv),
                    new GenericDbParameter("@PipelineStageName_Delimeter", DbType.AnsiString, 10, ParameterDirection.Input, PipelineStageName_Delimeter),
                    new GenericDbParameter("@EventListener_Id", DbType.Int32, 0, ParameterDirection.InputOutput, EventListener_Id)
                };
                // Run as a non-query; the result is taken from the output parameter afterwards
                // rather than from a returned row.
                ExecuteNonQuery("EventListeners_CreateOrUpdateEventListener", parameters);
                // If the procedure leaves the id as database null, the method returns null,
                // because unboxing DBNull.Value to int? would throw InvalidCastException.
                if (Convert.IsDBNull(parameters[9].Value)) return null;
                // The unboxing cast succeeds only when the provider stored a boxed Int32, which
                // matches the DbType.Int32 declared for this parameter.
                return (int?)parameters[9].Value;
            }

            /// <summary>
            /// Asynchronous twin of create-or-update. It takes the same arguments and the same
            /// optional id, and the same null result rule is expected.
            /// </summary>
            public Task<int?> EventListeners_CreateOrUpdateEventListenerAsync(
                string EventListener_Description,
                string EventListener_Configuration, 
                string Owner_User_Name, 
                YNIndicator? Active_Indicator, 
                string EventCodeList_Csv, 
                string ApplicationIdList_Csv, 
                string ApplicationGroupIdList_Csv, 
                string PipelineStageNameList_Csv,
                string PipelineStageName_Delimeter = null,
                int? EventListener_Id = null
            )
            {
                
                // Same parameter array as the synchronous version; index 9 again holds the in-out
                // listener id.
                GenericDbParameter[] parameters = new[] {
                    new GenericDbParameter("@EventListener_Description", DbType.String, -1, ParameterDirection.Input, EventListener_Description),
                    new GenericDbParameter("@EventListener_Configuration", DbType.Xml, 0, ParameterDirection.Input, EventListener_Configuration),
                    new GenericDbParameter("@Owner_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, Owner_User_Name),
                    new GenericDbParameter("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator?.ToString()),
                    new GenericDbParameter("@EventCodeList_Csv", DbType.AnsiString, -1, ParameterDirection.Input, EventCodeList_Csv),
                    new GenericDbParameter("@ApplicationIdList_Csv", DbType.AnsiString, -1, ParameterDirection.Input, ApplicationIdList_Csv),
                    new GenericDbParameter("@ApplicationGroupIdList_Csv", DbType.AnsiString, -1, ParameterDirection.Input, ApplicationGroupIdList_Csv),
                    new GenericDbParameter("@PipelineStageNameList_Csv", DbType.AnsiString, -1, ParameterDirection.Input, PipelineStageNameList_Csv),
                    new GenericDbParameter("@PipelineStageName_Delimeter", DbType.AnsiString, 10, ParameterDirection.Input, PipelineStageName_Delimeter),
                    new GenericDbParameter("@EventListener_Id", DbType.Int32, 0, ParameterDirection.InputOutput, EventListener_Id)
                };
                // Passes 9, the index of @EventListener_Id, to ExecuteScalarAsync instead of
                // reading the parameter here. Changing the array order without updating this index
                // would return the wrong parameter's value.
                return base.ExecuteScalarAsync<int?>("EventListeners_CreateOrUpdateEventListener", parameters, 9);
            }          
            // executeSingleDelete
            public void EventListeners_DeleteEventListener(
                int? EventListener_Id
            )
            {
                
                // The listener id is the only input; this is an input-only parameter, unlike the
                // create-or-update id.
                GenericDbParameter[] parameters = new[] {
                    new GenericDbParameter("@EventListener_Id", DbType.Int32, 0, ParameterDirection.Input, EventListener_Id)
                };
                // No rows or output are read, so the caller cannot tell from the return value
                // whether a row was removed.
                ExecuteNonQuery("EventListeners_DeleteEventListener", parameters);
            }

            /// <summary>
            /// Asynchronous twin of the delete call, returning the base task directly.
            /// </summary>
            public Task EventListeners_DeleteEventListenerAsync(
                int? EventListener_Id
            )
            {
                
                // Keep this list matched with the synchronous delete.
                GenericDbParameter[] parameters = new[] {
                    new GenericDbParameter("@EventListener_Id", DbType.Int32, 0, ParameterDirection.Input, EventListener_Id)
                };
                // Errors surface when the returned task is awaited.
                return base.ExecuteNonQueryAsync("EventListeners_DeleteEventListener", parameters);
            }    

            // executeMultiRecordSproc
            public DB.Outputs.EventListeners_GetEventListener EventListeners_GetEventListener(
                int? EventListener_Id
            )
            {
                
                // A single listener id selects which listener the five result sets describe.
                GenericDbParameter[] parameters = new[] {
                    new GenericDbParameter("@EventListener_Id", DbType.Int32, 0, ParameterDirection.Input, EventListener_Id)
                };
                // Each list property of the outputs object is filled from one result set, in the
                // fixed order below.
                var outputs = new DB.Outputs.EventListeners_GetEventListener();
                // Execute opens a reader over all result sets; the using block releases it after
                // the last read.
                using (var _data = Execute("EventListeners_GetEventListener", parameters))
                {
                    // ToList pulls every row of the current set into memory before the reader
                    // advances. The lists therefore stay usable after the reader is disposed at
                    // the end of the block.
                    outputs.EventListeners = StrongDataReader.Read<Tables.EventListeners>(_data).ToList();
                    // Moves to the application-link rows. The five reads must follow the
                    // procedure's SELECT order: listeners, applications, application groups,
                    // stages, events.
                    _data.Reader.NextResult();
                    outputs.EventListenerApplications = StrongDataReader.Read<Tables.EventListenerApplications>(_data).ToList();
                    _data.Reader.NextResult();
                    // The third set holds the application-group links.
                    outputs.EventListenerApplicationGroups = StrongDataReader.Read<Tables.EventListenerApplicationGroups>(_data).ToList();
                    _data.Reader.NextResult();
                    // The fourth set holds the pipeline-stage links.
                    outputs.EventListenerStages = StrongDataReader.Read<Tables.EventListenerStages>(_data).ToList();
                    _data.Reader.NextResult();
                    // The fifth and last set holds the event links.
                    outputs.EventListenerEvents = StrongDataReader.Read<Tables.EventListenerEvents>(_data).ToList();
                    _data.Reader.NextResult();
                }
                // All five lists were materialized inside the using block, so returning after
                // disposal is sound.
                return outputs;
            }

            /// <summary>
            /// Asynchronous twin of the single-listener read, with the same five result sets in the
            /// same order.
            /// </summary>
            public async Task<DB.Outputs.EventListeners_GetEventListener> EventListeners_GetEventListenerAsync(
                int? EventListener_Id
            )
            {
                
                GenericDbParameter[] parameters = new[] {
                    new GenericDbParameter("@EventListener_Id", DbType.Int32, 0, ParameterDirection.Input, EventListener_Id)
                };
                var outputs = new DB.Outputs.EventListeners_GetEventListener();
                // The reader is awaited open and disposed at the end of the block, as in the
                // synchronous form.
                using (var _data = await ExecuteAsync("EventListeners_GetEventListener", parameters).ConfigureAwait(false))
                {
                    // Each ReadAllAsync finishes the current set before NextResultAsync moves on.
                    outputs.EventListeners = await StrongDataReader.ReadAllAsync<Tables.EventListeners>(_data).ConfigureAwait(false);
                    await _data.Reader.NextResultAsync().ConfigureAwait(false);
                    outputs.EventListenerApplications = await StrongDataReader.ReadAllAsync<Tables.EventListenerApplications>(_data).ConfigureAwait(false);
                    await _data.Reader.NextResultAsync().ConfigureAwait(false);
                    outputs.EventListenerApplicationGroups = await StrongDataReader.ReadAllAsync<Tables.EventListenerApplicationGroups>(_data).ConfigureAwait(false);
                    await _data.Reader.NextResultAsync().ConfigureAwait(false);
                    outputs.EventListenerStages = await StrongDataReader.ReadAllAsync<Tables.EventListenerStages>(_data).ConfigureAwait(false);
                    await _data.Reader.NextResultAsync().ConfigureAwait(false);
                    outputs.EventListenerEvents = await StrongDataReader.ReadAllAsync<Tables.EventListenerEvents>(_data).ConfigureAwait(false);
                    // The final advance skips past the fifth set before disposal.
                    await _data.Reader.NextResultAsync().ConfigureAwait(false);
                }
                return outputs;
            }
            // executeMultiRecordSproc
            public DB.Outputs.EventListeners_GetEventListeners EventListeners_GetEventListeners(
                string Owner_User_Name = null
            )
            {
                
                // Owner name is optional; a null default is sent as a null value, leaving any
                // filtering to the procedure.
                GenericDbParameter[] parameters = new[] {
                    new GenericDbParameter("@Owner_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, Owner_User_Name)
                };
                var outputs = new DB.Outputs.EventListeners_GetEventListeners();
                // Same five-set layout as the single-listener read, so both methods fill their
                // outputs with identical read sequences.
                using (var _data = Execute("EventListeners_GetEventListeners", parameters))
                {
                    // Materialized with ToList before advancing, so each list holds the whole set.
                    outputs.EventListeners = StrongDataReader.Read<Tables.EventListeners>(_data).ToList();
                    _data.Reader.NextResult();
                    outputs.EventListenerApplications = StrongDataReader.Read<Tables.EventListenerApplications>(_data).ToList();
                    _data.Reader.NextResult();
                    outputs.EventListenerApplicationGroups = StrongDataReader.Read<Tables.EventListenerApplicationGroups>(_data).ToList();
                    _data.Reader.NextResult();
                    outputs.EventListenerStages = StrongDataReader.Read<Tables.EventListenerStages>(_data).ToList();
                    _data.Reader.NextResult();
                    outputs.EventListenerEvents = StrongDataReader.Read<Tables.EventListenerEvents>(_data).ToList();
                    // The trailing advance after the fifth set mirrors the other multi-set
                    // readers.
                    _data.Reader.NextResult();
                }
                return outputs;
            }

            /// <summary>
            /// Asynchronous twin of the listener list read. Its parameter and read order must match
            /// the synchronous version.
            /// </summary>
            public async Task<DB.Outputs.EventListeners_GetEventListeners> EventListeners_GetEventListenersAsync(
                string Owner_User_Name = null
            )
            {
                
                GenericDbParameter[] parameters = new[] {
                    new GenericDbParameter("@Owner_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, Owner_User_Name)
                };
                var outputs = new DB.Outputs.EventListeners_GetEventListeners();
                // Awaits the reader, then reads the same five sets in the same order.
                using (var _data = await ExecuteAsync("EventListeners_GetEventListeners", parameters).ConfigureAwait(false))
                {
                    // The first set is the listener rows, followed by application, group, stage
                    // and event links.
                    outputs.EventListeners = await StrongDataReader.ReadAllAsync<Tables.EventListeners>(_data).ConfigureAwait(false);
                    await _data.Reader.NextResultAsync().ConfigureAwait(false);
                    outputs.EventListenerApplications = await StrongDataReader.ReadAllAsync<Tables.EventListenerApplications>(_data).ConfigureAwait(false);
                    await _data.Reader.NextResultAsync().ConfigureAwait(false);
                    outputs.EventListenerApplicationGroups = await StrongDataReader.ReadAllAsync<Tables.EventListenerApplicationGroups>(_data).ConfigureAwait(false);
                    await _data.Reader.NextResultAsync().ConfigureAwait(false);
                    outputs.EventListenerStages = await StrongDataReader.ReadAllAsync<Tables.EventListenerStages>(_data).ConfigureAwait(false);
                    await _data.Reader.NextResultAsync().ConfigureAwait(false);
                    outputs.EventListenerEvents = await StrongDataReader.ReadAllAsync<Tables.EventListenerEvents>(_data).ConfigureAwait(false);
                    await _data.Reader.NextResultAsync().ConfigureAwait(false);
                }
                return outputs;
            }
            // executeMultiRecordSproc
            public DB.Outputs.Events_GetEventOccurrence Events_GetEventOccurrence(
                int? EventOccurence_Id
            )
            {
                
                // The parameter name keeps the EventOccurence spelling used by the procedure,
                // while the method name uses Occurrence.
                GenericDbParameter[] parameters = new[] {
                    new GenericDbParameter("@EventOccurence_Id", DbType.Int32, 0, ParameterDirection.Input, EventOccurence_Id)
                };
                var outputs = new DB.Outputs.Events_GetEventOccurrence();
                // Two result sets follow: the extended occurrence rows, then their detail rows.
                using (var _data = Execute("Events_GetEventOccurrence", parameters))
                {
                    // Read fully with ToList before the reader moves to the detail set.
                    outputs.EventOccurences_Extended = StrongDataReader.Read<Tables.EventOccurences_Extended>(_data).ToList();
                    _data.Reader.NextResult();
                    outputs.EventOccurenceDetails = StrongDataReader.Read<Tables.EventOccurenceDetails>(_data).ToList();
                    // The final advance moves past the detail set before disposal.
                    _data.Reader.NextResult();
                }
                return outputs;
            }

            /// <summary>
            /// Asynchronous twin of the single-occurrence read, with the same two sets in the same
            /// order.
            /// </summary>
            public async Task<DB.Outputs.Events_GetEventOccurrence> Events_GetEventOccurrenceAsync(
                int? EventOccurence_Id
            )
            {
                
                GenericDbParameter[] parameters = new[] {
                    new GenericDbParameter("@EventOccurence_Id", DbType.Int32, 0, ParameterDirection.Input, EventOccurence_Id)
                };
                var outputs = new DB.Outputs.Events_GetEventOccurrence();
                using (var _data = await ExecuteAsync("Events_GetEventOccurrence", parameters).ConfigureAwait(false))
                {
                    // Occurrence rows come first; reading details before advancing would map the
                    // wrong columns.
                    outputs.EventOccurences_Extended = await StrongDataReader.ReadAllAsync<Tables.EventOccurences_Extended>(_data).ConfigureAwait(false);
                    await _data.Reader.NextResultAsync().ConfigureAwait(false);
                    outputs.EventOccurenceDetails = await StrongDataReader.ReadAllAsync<Tables.EventOccurenceDetails>(_data).ConfigureAwait(false);
                    await _data.Reader.NextResultAsync().ConfigureAwait(false);
                }
                return outputs;
            }
            // executeTableSproc
            public IEnumerable<Tables.EventOccurences_Extended> Events_GetEventOccurrences(
                int? Application_Id = null, 
                int? Event_Count = null, 
                int? After_EventOccurence_Id = null
            )
            {
                
                // All three filters default to null and are sent unchanged, so any meaning of a
                // missing application, count or starting id is decided by the procedure.
                GenericDbParameter[] parameters = new[] {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Event_Count", DbType.Int32, 0, ParameterDirection.Input, Event_Count),
                    new GenericDbParameter("@After_EventOccurence_Id", DbType.Int32, 0, ParameterDirection.Input, After_EventOccurence_Id)
                };
                // Returns what EnumerateTable yields, typed only as IEnumerable, because this
                // procedure has a single result set and needs no outputs object.
                return EnumerateTable<Tables.EventOccurences_Extended>("Events_GetEventOccurrences", parameters);
            }

            /// <summary>
            /// Unlike the synchronous form, this returns an IList, so the rows are delivered as an
            /// indexed collection.
            /// </summary>
            public Task<IList<Tables.EventOccurences_Extended>> Events_GetEventOccurrencesAsync(
                int? Application_Id = null, 
                int? Event_Count = null, 
                int? After_EventOccurence_Id = null
            )
            {
                
                GenericDbParameter[] parameters = new[] {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Event_Count", DbType.Int32, 0, ParameterDirection.Input, Event_Count),
                    new GenericDbParameter("@After_EventOccurence_Id", DbType.Int32, 0, ParameterDirection.Input, After_EventOccurence_Id)
                };
                // ExecuteTableAsync maps the single result set to the extended occurrence row
                // type.
                return base.ExecuteTableAsync<Tables.EventOccurences_Extended>("Events_GetEventOccurrences", parameters);
            }            
            // executeNonQuerySproc
            public void Events_RaiseEvent(
                string Event_Code, 
                int? Application_Id = null, 
                object detail1 = null, 
                object detail2 = null, 
                object detail3 = null, 
                object detail4 = null, 
                object detail5 = null
            )
            {
                
                // The event code is sized at 8 ANSI characters. The five detail values are typed
                // DbType.Object, so any value can be passed, and unused slots stay null by
                // default.
                GenericDbParameter[] parameters = new[] {
                    new GenericDbParameter("@Event_Code", DbType.AnsiString, 8, ParameterDirection.Input, Event_Code),
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@detail1", DbType.Object, 0, ParameterDirection.Input, detail1),
                    new GenericDbParameter("@detail2", DbType.Object, 0, ParameterDirection.Input, detail2),
                    new GenericDbParameter("@detail3", DbType.Object, 0, ParameterDirection.Input, detail3),
                    new GenericDbParameter("@detail4", DbType.Object, 0, ParameterDirection.Input, detail4),
                    new GenericDbParameter("@detail5", DbType.Object, 0, ParameterDirection.Input, detail5)
                };
                // No result is read; raising an event is fire-and-forget from the caller's side
                // apart from exceptions.
                ExecuteNonQuery("Events_RaiseEvent", parameters);
            }

            /// <summary>
            /// Asynchronous twin of raising an event, with identical optional arguments.
            /// </summary>
            public Task Events_RaiseEventAsync(
                string Event_Code, 
                int? Application_Id = null, 
                object detail1 = null, 
                object detail2 = null, 
                object detail3 = null, 
                object detail4 = null, 
                object detail5 = null
            )
            {
                
                // Keep these seven entries matched with the synchronous version, including the
                // 8-character event code size.
                GenericDbParameter[] parameters = new[] {
                    new GenericDbParameter("@Event_Code", DbType.AnsiString, 8, ParameterDirection.Input, Event_Code),
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@detail1", DbType.Object, 0, ParameterDirection.Input, detail1),
                    new GenericDbParameter("@detail2", DbType.Object, 0, ParameterDirection.Input, detail2),
                    new GenericDbParameter("@detail3", DbType.Object, 0, ParameterDirection.Input, detail3),
                    new GenericDbParameter("@detail4", DbType.Object, 0, ParameterDirection.Input, detail4),
                    new GenericDbParameter("@detail5", DbType.Object, 0, ParameterDirection.Input, detail5)
                };
                // Returns the base task; the caller awaits it to learn of failure.
                return base.ExecuteNonQueryAsync("Events_RaiseEvent", parameters);
            }    

            // executeNonQuerySproc
            public void Executions_AddLogEntries(
                int? Execution_Id,
                int? Scope_Sequence,
                IEnumerable<SqlDataRecord> LogEntries_Table,
                int? Start_Sequence
            )
            {
                
                // The log rows are passed through the two-argument constructor as a sequence of
                // SqlDataRecord, the table-valued form used with Microsoft.SqlServer.Server. Each
                // record's column metadata must match the table type the procedure declares. The
                // two sequence numbers travel as ordinary Int32 inputs alongside the rows.
                GenericDbParameter[] parameters = new[] {
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id),
                    new GenericDbParameter("@Scope_Sequence", DbType.Int32, 0, ParameterDirection.Input, Scope_Sequence),
                    new GenericDbParameter("@LogEntries_Table", LogEntries_Table),
                    new GenericDbParameter("@Start_Sequence", DbType.Int32, 0, ParameterDirection.Input, Start_Sequence)
                };
                // The record sequence is consumed when the command runs, so it should not be
                // altered by the caller during the call.
                ExecuteNonQuery("Executions_AddLogEntries", parameters);
            }

            /// <summary>
            /// Asynchronous twin of adding log entries, taking the same record sequence.
            /// </summary>
            public Task Executions_AddLogEntriesAsync(
                int? Execution_Id,
                int? Scope_Sequence,
                IEnumerable<SqlDataRecord> LogEntries_Table,
                int? Start_Sequence
            )
            {
                
                // Same four parameters in the same order as the synchronous version.
                GenericDbParameter[] parameters = new[] {
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id),
                    new GenericDbParameter("@Scope_Sequence", DbType.Int32, 0, ParameterDirection.Input, Scope_Sequence),
                    new GenericDbParameter("@LogEntries_Table", LogEntries_Table),
                    new GenericDbParameter("@Start_Sequence", DbType.Int32, 0, ParameterDirection.Input, Start_Sequence)
                };
                // The base helper runs the procedure with the table-valued rows and returns its
                // task unchanged.
                return base.ExecuteNonQueryAsync("Executions_AddLogEntries", parameters);
            }    
        }
    }
}
