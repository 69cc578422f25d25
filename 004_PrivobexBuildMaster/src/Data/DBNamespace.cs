/*
 * Wraps stored procedures for repository monitors and retention policies as typed methods on the
 * partial DB.Context class, each with a blocking form and a Task-returning twin. Every method
 * packs its arguments into a GenericDbParameter array whose names, DbTypes, sizes and directions
 * mirror the procedure's signature, then hands the procedure name and array to a context helper.
 * Commands go through ExecuteNonQuery or ExecuteNonQueryAsync, single-table reads through
 * EnumerateTable or ExecuteTableAsync, and the two-result read through Execute or ExecuteAsync.
 * Nullable YNIndicator arguments are bound as their ToString text, or null. Methods that return an
 * int? read it back from an InputOutput parameter, so that parameter's position in the array is
 * part of the contract.
 */
namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        public sealed partial class Context : BuildMasterDatabaseContext
        {
            public int? RepositoryMonitors_CreateOrUpdateRepositoryMonitor(string RepositoryMonitor_Name, int? Application_Id, int? ApplicationGroup_Id, string RepositoryMonitor_Configuration, string CronExpression_Text, global::Privobex.Data.YNIndicator? Active_Indicator, int? ExecuteOn_Server_Id, string Plan_Name, string BranchFilter_Text, global::Privobex.Data.YNIndicator? CreateVariables_Indicator = null, string ReleaseNumberFilter_Text = null, int? RepositoryMonitor_Id = null)
            {
                // The order of entries matters: the id parameter is last, at index 11, and the
                // code after the call reads it by that index. Inserting or removing an entry above
                // it shifts the index and would make the method return the wrong parameter's
                // value. The size values bound long text: 255 for the name, plan, branch filter
                // and release number filter, and 50 for the cron text. The two indicator entries
                // bind ToString text as one-character fixed-length ANSI strings, with null when no
                // value is given. The name is bound as DbType.String while the other text uses
                // AnsiString.
                global::Privobex.Data.GenericDbParameter[] parameters = new global::Privobex.Data.GenericDbParameter[]
                {
                new global::Privobex.Data.GenericDbParameter("@RepositoryMonitor_Name", global::System.Data.DbType.String, 255, System.Data.ParameterDirection.Input, RepositoryMonitor_Name),
                new global::Privobex.Data.GenericDbParameter("@Application_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id),
                new global::Privobex.Data.GenericDbParameter("@ApplicationGroup_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, ApplicationGroup_Id),
                new global::Privobex.Data.GenericDbParameter("@RepositoryMonitor_Configuration", global::System.Data.DbType.Xml, 0, System.Data.ParameterDirection.Input, RepositoryMonitor_Configuration),
                new global::Privobex.Data.GenericDbParameter("@CronExpression_Text", global::System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, CronExpression_Text),
                new global::Privobex.Data.GenericDbParameter("@Active_Indicator", global::System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, (Active_Indicator.HasValue ? (object)(Active_Indicator.Value.ToString()) : null)),
                new global::Privobex.Data.GenericDbParameter("@ExecuteOn_Server_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, ExecuteOn_Server_Id),
                new global::Privobex.Data.GenericDbParameter("@Plan_Name", global::System.Data.DbType.AnsiString, 255, System.Data.ParameterDirection.Input, Plan_Name),
                new global::Privobex.Data.GenericDbParameter("@BranchFilter_Text", global::System.Data.DbType.AnsiString, 255, System.Data.ParameterDirection.Input, BranchFilter_Text),
                new global::Privobex.Data.GenericDbParameter("@CreateVariables_Indicator", global::System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, (CreateVariables_Indicator.HasValue ? (object)(CreateVariables_Indicator.Value.ToString()) : null)),
                new global::Privobex.Data.GenericDbParameter("@ReleaseNumberFilter_Text", global::System.Data.DbType.AnsiString, 255, System.Data.ParameterDirection.Input, ReleaseNumberFilter_Text),
                new global::Privobex.Data.GenericDbParameter("@RepositoryMonitor_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, RepositoryMonitor_Id)
                };
                // ExecuteNonQuery is used even though a value is returned, because the result
                // comes back through the InputOutput parameter's Value and not through a result
                // set.
                ExecuteNonQuery("RepositoryMonitors_CreateOrUpdateRepositoryMonitor", parameters);
                // The DBNull check is needed because unboxing DBNull.Value to int? throws
                // InvalidCastException, so a database null must be turned into a C# null first.
                if (global::System.Convert.IsDBNull(parameters[11].Value))
                    return null;
                // Unboxing to int? succeeds only when the boxed value is an Int32. For example, a
                // boxed 42 returns 42, but a value of another numeric type such as a long would
                // throw InvalidCastException here.
                return ((int?)(parameters[11].Value));
            }

            /// <summary>
            /// Async twin of the create-or-update call above, with the same arguments, defaults and
            /// parameter layout. It returns the helper's Task directly instead of awaiting it.
            /// </summary>
            public global::System.Threading.Tasks.Task<int?> RepositoryMonitors_CreateOrUpdateRepositoryMonitorAsync(string RepositoryMonitor_Name, int? Application_Id, int? ApplicationGroup_Id, string RepositoryMonitor_Configuration, string CronExpression_Text, global::Privobex.Data.YNIndicator? Active_Indicator, int? ExecuteOn_Server_Id, string Plan_Name, string BranchFilter_Text, global::Privobex.Data.YNIndicator? CreateVariables_Indicator = null, string ReleaseNumberFilter_Text = null, int? RepositoryMonitor_Id = null)
            {
                // This array must stay identical in order to the blocking version, because index
                // 11 below names the same InputOutput id parameter.
                global::Privobex.Data.GenericDbParameter[] parameters = new global::Privobex.Data.GenericDbParameter[]
                {
                new global::Privobex.Data.GenericDbParameter("@RepositoryMonitor_Name", global::System.Data.DbType.String, 255, System.Data.ParameterDirection.Input, RepositoryMonitor_Name),
                new global::Privobex.Data.GenericDbParameter("@Application_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id),
                new global::Privobex.Data.GenericDbParameter("@ApplicationGroup_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, ApplicationGroup_Id),
                new global::Privobex.Data.GenericDbParameter("@RepositoryMonitor_Configuration", global::System.Data.DbType.Xml, 0, System.Data.ParameterDirection.Input, RepositoryMonitor_Configuration),
                new global::Privobex.Data.GenericDbParameter("@CronExpression_Text", global::System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, CronExpression_Text),
                new global::Privobex.Data.GenericDbParameter("@Active_Indicator", global::System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, (Active_Indicator.HasValue ? (object)(Active_Indicator.Value.ToString()) : null)),
                new global::Privobex.Data.GenericDbParameter("@ExecuteOn_Server_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, ExecuteOn_Server_Id),
                new global::Privobex.Data.GenericDbParameter("@Plan_Name", global::System.Data.DbType.AnsiString, 255, System.Data.ParameterDirection.Input, Plan_Name),
                new global::Privobex.Data.GenericDbParameter("@BranchFilter_Text", global::System.Data.DbType.AnsiString, 255, System.Data.ParameterDirection.Input, BranchFilter_Text),
                new global::Privobex.Data.GenericDbParameter("@CreateVariables_Indicator", global::System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, (CreateVariables_Indicator.HasValue ? (object)(CreateVariables_Indicator.Value.ToString()) : null)),
                new global::Privobex.Data.GenericDbParameter("@ReleaseNumberFilter_Text", global::System.Data.DbType.AnsiString, 255, System.Data.ParameterDirection.Input, ReleaseNumberFilter_Text),
                new global::Privobex.Data.GenericDbParameter("@RepositoryMonitor_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, RepositoryMonitor_Id)
                };
                // ExecuteScalarAsync receives index 11, the position of @RepositoryMonitor_Id in
                // the array, so that the id can be taken from that parameter. This matches what
                // the blocking version reads from parameters[11].
                return ExecuteScalarAsync<int?>("RepositoryMonitors_CreateOrUpdateRepositoryMonitor", parameters, 11);
            }

            /// <summary>
            /// Runs the delete procedure for one repository monitor id and returns nothing. Any
            /// report of whether a row existed is not surfaced to the caller.
            /// </summary>
            public void RepositoryMonitors_DeleteRepositoryMonitor(int? RepositoryMonitor_Id)
            {
                global::Privobex.Data.GenericDbParameter[] parameters = new global::Privobex.Data.GenericDbParameter[]
                {
                new global::Privobex.Data.GenericDbParameter("@RepositoryMonitor_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, RepositoryMonitor_Id)
                };
                ExecuteNonQuery("RepositoryMonitors_DeleteRepositoryMonitor", parameters);
            }

            /// <summary>
            /// Async delete. It returns the Task from ExecuteNonQueryAsync without awaiting it, so
            /// the procedure's completion and any errors are observed by whoever awaits the result.
            /// </summary>
            public global::System.Threading.Tasks.Task RepositoryMonitors_DeleteRepositoryMonitorAsync(int? RepositoryMonitor_Id)
            {
                global::Privobex.Data.GenericDbParameter[] parameters = new global::Privobex.Data.GenericDbParameter[]
                {
                new global::Privobex.Data.GenericDbParameter("@RepositoryMonitor_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, RepositoryMonitor_Id)
                };
                return ExecuteNonQueryAsync("RepositoryMonitors_DeleteRepositoryMonitor", parameters);
            }

            /// <summary>
            /// Fetches one repository monitor together with its stored states. The procedure
            /// returns two result sets, and they are read in a fixed order into a single Outputs
            /// object.
            /// </summary>
            public Outputs.RepositoryMonitors_GetRepositoryMonitor RepositoryMonitors_GetRepositoryMonitor(int? RepositoryMonitor_Id)
            {
                global::Privobex.Data.GenericDbParameter[] parameters = new global::Privobex.Data.GenericDbParameter[]
                {
                new global::Privobex.Data.GenericDbParameter("@RepositoryMonitor_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, RepositoryMonitor_Id)
                };
                // The outputs object is created before execution so that both result sets can be
                // assigned to it inside the using block.
                var outputs = new Outputs.RepositoryMonitors_GetRepositoryMonitor();
                // The using block disposes the execution result once both sets are read. The lists
                // already copied into outputs stay valid after that.
                using (var __r = Execute("RepositoryMonitors_GetRepositoryMonitor", parameters))
                {
                    // ToList copies every row of the first set now. This step is required: once
                    // the reader advances with NextResult, the rows of the previous set can no
                    // longer be read, so a lazy sequence would come back empty or fail.
                    outputs.RepositoryMonitors_Extended = global::System.Linq.Enumerable.ToList(global::Privobex.Data.StrongDataReader.Read<Tables.RepositoryMonitors_Extended>(__r));
                    // NextResult moves the reader to the second result set. The Read calls must
                    // follow the procedure's order: the monitor rows come first and the state rows
                    // second. Swapping them would map rows onto the wrong table type.
                    __r.Reader.NextResult();
                    // The second set is copied into RepositoryMonitorStates with ToList for the
                    // same reason, before the reader is advanced again.
                    outputs.RepositoryMonitorStates = global::System.Linq.Enumerable.ToList(global::Privobex.Data.StrongDataReader.Read<Tables.RepositoryMonitorStates>(__r));
                    // This moves the reader past the final set before disposal. Its bool return
                    // value is not checked, so a third set, if one ever came back, would be
                    // skipped silently.
                    __r.Reader.NextResult();
                }
                return outputs;
            }

            /// <summary>
            /// Async twin of the two-result read. It awaits each step in sequence because the
            /// reader can be on only one result set at a time.
            /// </summary>
            public async global::System.Threading.Tasks.Task<Outputs.RepositoryMonitors_GetRepositoryMonitor> RepositoryMonitors_GetRepositoryMonitorAsync(int? RepositoryMonitor_Id)
            {
                global::Privobex.Data.GenericDbParameter[] parameters = new global::Privobex.Data.GenericDbParameter[]
                {
                new global::Privobex.Data.GenericDbParameter("@RepositoryMonitor_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, RepositoryMonitor_Id)
                };
                var outputs = new Outputs.RepositoryMonitors_GetRepositoryMonitor();
                // ConfigureAwait(false) on each await lets the continuations run without returning
                // to a captured synchronization context. Code after an await here must therefore
                // not depend on that context.
                using (var __r = await ExecuteAsync("RepositoryMonitors_GetRepositoryMonitor", parameters).ConfigureAwait(false))
                {
                    // ReadAllAsync takes the place of ToList and materializes the first set before
                    // the reader moves on. The awaits keep the same set order as the blocking
                    // version.
                    outputs.RepositoryMonitors_Extended = await global::Privobex.Data.StrongDataReader.ReadAllAsync<Tables.RepositoryMonitors_Extended>(__r).ConfigureAwait(false);
                    // The reader advances to the state rows only after the monitor rows have been
                    // fully read.
                    await __r.Reader.NextResultAsync().ConfigureAwait(false);
                    outputs.RepositoryMonitorStates = await global::Privobex.Data.StrongDataReader.ReadAllAsync<Tables.RepositoryMonitorStates>(__r).ConfigureAwait(false);
                    // The final advance matches the blocking version. Its result is likewise
                    // ignored.
                    await __r.Reader.NextResultAsync().ConfigureAwait(false);
                }
                return outputs;
            }

            /// <summary>
            /// Lists repository monitors using one optional filter argument, which defaults to null
            /// when omitted. The rows are returned as a sequence of RepositoryMonitors_Extended.
            /// </summary>
            public global::System.Collections.Generic.IEnumerable<Tables.RepositoryMonitors_Extended> RepositoryMonitors_GetRepositoryMonitors(global::Privobex.Data.YNIndicator? IncludeInactive_Indicator = null)
            {
                global::Privobex.Data.GenericDbParameter[] parameters = new global::Privobex.Data.GenericDbParameter[]
                {
                new global::Privobex.Data.GenericDbParameter("@IncludeInactive_Indicator", global::System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, (IncludeInactive_Indicator.HasValue ? (object)(IncludeInactive_Indicator.Value.ToString()) : null))
                };
                // EnumerateTable is given the procedure name and parameters and returns an
                // IEnumerable. How and when that sequence reads the rows is decided by the helper,
                // so callers should enumerate it only once unless they copy it.
                return EnumerateTable<Tables.RepositoryMonitors_Extended>("RepositoryMonitors_GetRepositoryMonitors", parameters);
            }

            /// <summary>
            /// Async form of the monitor list. It returns an IList, which the caller can count and
            /// index after the Task completes, unlike the IEnumerable of the blocking form.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<Tables.RepositoryMonitors_Extended>> RepositoryMonitors_GetRepositoryMonitorsAsync(global::Privobex.Data.YNIndicator? IncludeInactive_Indicator = null)
            {
                global::Privobex.Data.GenericDbParameter[] parameters = new global::Privobex.Data.GenericDbParameter[]
                {
                new global::Privobex.Data.GenericDbParameter("@IncludeInactive_Indicator", global::System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, (IncludeInactive_Indicator.HasValue ? (object)(IncludeInactive_Indicator.Value.ToString()) : null))
                };
                return ExecuteTableAsync<Tables.RepositoryMonitors_Extended>("RepositoryMonitors_GetRepositoryMonitors", parameters);
            }

            /// <summary>
            /// Returns every stored repository monitor state row. The procedure takes no arguments.
            /// </summary>
            public global::System.Collections.Generic.IEnumerable<Tables.RepositoryMonitorStates> RepositoryMonitors_GetRepositoryMonitorStates()
            {
                // An empty array is passed instead of null. The helper therefore always receives a
                // parameter collection, even when there is nothing in it.
                global::Privobex.Data.GenericDbParameter[] parameters = new global::Privobex.Data.GenericDbParameter[]
                {
                };
                return EnumerateTable<Tables.RepositoryMonitorStates>("RepositoryMonitors_GetRepositoryMonitorStates", parameters);
            }

            /// <summary>
            /// Async form of the state list. The helper's Task&lt;IList&gt; is returned without
            /// awaiting it.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<Tables.RepositoryMonitorStates>> RepositoryMonitors_GetRepositoryMonitorStatesAsync()
            {
                global::Privobex.Data.GenericDbParameter[] parameters = new global::Privobex.Data.GenericDbParameter[]
                {
                };
                return ExecuteTableAsync<Tables.RepositoryMonitorStates>("RepositoryMonitors_GetRepositoryMonitorStates", parameters);
            }

            /// <summary>
            /// Records a last-run timestamp for a monitor. LastRun_Date is bound as
            /// DbType.DateTime, and a null DateTime? is passed through as the parameter value
            /// unchanged.
            /// </summary>
            public void RepositoryMonitors_SetLastRunDate(int? RepositoryMonitor_Id, global::System.DateTime? LastRun_Date)
            {
                global::Privobex.Data.GenericDbParameter[] parameters = new global::Privobex.Data.GenericDbParameter[]
                {
                new global::Privobex.Data.GenericDbParameter("@RepositoryMonitor_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, RepositoryMonitor_Id),
                new global::Privobex.Data.GenericDbParameter("@LastRun_Date", global::System.Data.DbType.DateTime, 0, System.Data.ParameterDirection.Input, LastRun_Date)
                };
                ExecuteNonQuery("RepositoryMonitors_SetLastRunDate", parameters);
            }

            /// <summary>
            /// Async form of SetLastRunDate. It uses the same two parameters in the same order.
            /// </summary>
            public global::System.Threading.Tasks.Task RepositoryMonitors_SetLastRunDateAsync(int? RepositoryMonitor_Id, global::System.DateTime? LastRun_Date)
            {
                global::Privobex.Data.GenericDbParameter[] parameters = new global::Privobex.Data.GenericDbParameter[]
                {
                new global::Privobex.Data.GenericDbParameter("@RepositoryMonitor_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, RepositoryMonitor_Id),
                new global::Privobex.Data.GenericDbParameter("@LastRun_Date", global::System.Data.DbType.DateTime, 0, System.Data.ParameterDirection.Input, LastRun_Date)
                };
                return ExecuteNonQueryAsync("RepositoryMonitors_SetLastRunDate", parameters);
            }

            /// <summary>
            /// Stores repository state for a monitor, an application and a branch.
            /// RepositoryState_Configuration is bound as DbType.Xml, so the procedure receives it
            /// as XML. Branch_Name is sent as ANSI text with a declared size of 200.
            /// </summary>
            public void RepositoryMonitors_SetState(int? RepositoryMonitor_Id, int? Application_Id, string Branch_Name, string RepositoryState_Configuration)
            {
                global::Privobex.Data.GenericDbParameter[] parameters = new global::Privobex.Data.GenericDbParameter[]
                {
                new global::Privobex.Data.GenericDbParameter("@RepositoryMonitor_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, RepositoryMonitor_Id),
                new global::Privobex.Data.GenericDbParameter("@Application_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id),
                new global::Privobex.Data.GenericDbParameter("@Branch_Name", global::System.Data.DbType.AnsiString, 200, System.Data.ParameterDirection.Input, Branch_Name),
                new global::Privobex.Data.GenericDbParameter("@RepositoryState_Configuration", global::System.Data.DbType.Xml, 0, System.Data.ParameterDirection.Input, RepositoryState_Configuration)
                };
                ExecuteNonQuery("RepositoryMonitors_SetState", parameters);
            }

            /// <summary>
            /// Async form of SetState. Its parameter list must stay in step with the blocking
            /// version whenever the procedure's signature changes.
            /// </summary>
            public global::System.Threading.Tasks.Task RepositoryMonitors_SetStateAsync(int? RepositoryMonitor_Id, int? Application_Id, string Branch_Name, string RepositoryState_Configuration)
            {
                global::Privobex.Data.GenericDbParameter[] parameters = new global::Privobex.Data.GenericDbParameter[]
                {
                new global::Privobex.Data.GenericDbParameter("@RepositoryMonitor_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, RepositoryMonitor_Id),
                new global::Privobex.Data.GenericDbParameter("@Application_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id),
                new global::Privobex.Data.GenericDbParameter("@Branch_Name", global::System.Data.DbType.AnsiString, 200, System.Data.ParameterDirection.Input, Branch_Name),
                new global::Privobex.Data.GenericDbParameter("@RepositoryState_Configuration", global::System.Data.DbType.Xml, 0, System.Data.ParameterDirection.Input, RepositoryState_Configuration)
                };
                return ExecuteNonQueryAsync("RepositoryMonitors_SetState", parameters);
            }

            public int? RetentionPolicies_CreateOrUpdateRetentionPolicy(string RetentionPolicy_Name, string PurgeType_Code, int? PurgeIn_Application_Id, int? PurgeIn_ApplicationGroup_Id, global::Privobex.Data.YNIndicator? PurgeIn_OnlyDeployedReleases_Indicator, global::Privobex.Data.YNIndicator? PurgeIn_OnlyRejectedBuilds_Indicator, global::Privobex.Data.YNIndicator? PurgeOrphanedArtifacts_Indicator, string PurgeIn_Pipeline_Name, int? PurgeIn_Environment_Id, int? Retention_Count, long? Retention_Size, int? Retention_Days_Count, int? PurgeWindow_Start_Minutes, int? PurgeWindow_Duration_Minutes, global::Privobex.Data.YNIndicator? Active_Indicator, int? RetentionPolicy_Id = null)
            {
                // There are 16 entries, so the id parameter at the end sits at index 15. Adding a
                // field anywhere above it means the index in the read-back code must change with
                // it. The four indicator arguments are converted with ToString or become null, the
                // same way as in the monitor methods. The policy name is limited to 50 Unicode
                // characters and the pipeline name to 100 ANSI characters.
                global::Privobex.Data.GenericDbParameter[] parameters = new global::Privobex.Data.GenericDbParameter[]
                {
                new global::Privobex.Data.GenericDbParameter("@RetentionPolicy_Name", global::System.Data.DbType.String, 50, System.Data.ParameterDirection.Input, RetentionPolicy_Name),
                new global::Privobex.Data.GenericDbParameter("@PurgeType_Code", global::System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, PurgeType_Code),
                new global::Privobex.Data.GenericDbParameter("@PurgeIn_Application_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, PurgeIn_Application_Id),
                new global::Privobex.Data.GenericDbParameter("@PurgeIn_ApplicationGroup_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, PurgeIn_ApplicationGroup_Id),
                new global::Privobex.Data.GenericDbParameter("@PurgeIn_OnlyDeployedReleases_Indicator", global::System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, (PurgeIn_OnlyDeployedReleases_Indicator.HasValue ? (object)(PurgeIn_OnlyDeployedReleases_Indicator.Value.ToString()) : null)),
                new global::Privobex.Data.GenericDbParameter("@PurgeIn_OnlyRejectedBuilds_Indicator", global::System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, (PurgeIn_OnlyRejectedBuilds_Indicator.HasValue ? (object)(PurgeIn_OnlyRejectedBuilds_Indicator.Value.ToString()) : null)),
                new global::Privobex.Data.GenericDbParameter("@PurgeOrphanedArtifacts_Indicator", global::System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, (PurgeOrphanedArtifacts_Indicator.HasValue ? (object)(PurgeOrphanedArtifacts_Indicator.Value.ToString()) : null)),
                new global::Privobex.Data.GenericDbParameter("@PurgeIn_Pipeline_Name", global::System.Data.DbType.AnsiString, 100, System.Data.ParameterDirection.Input, PurgeIn_Pipeline_Name),
                new global::Privobex.Data.GenericDbParameter("@PurgeIn_Environment_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, PurgeIn_Environment_Id),
                new global::Privobex.Data.GenericDbParameter("@Retention_Count", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Retention_Count),
                new global::Privobex.Data.GenericDbParameter("@Retention_Size", global::System.Data.DbType.Int64, 0, System.Data.ParameterDirection.Input, Retention_Size),
                new global::Privobex.Data.GenericDbParameter("@Retention_Days_Count", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Retention_Days_Count),
                new global::Privobex.Data.GenericDbParameter("@PurgeWindow_Start_Minutes", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, PurgeWindow_Start_Minutes),
                new global::Privobex.Data.GenericDbParameter("@PurgeWindow_Duration_Minutes", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, PurgeWindow_Duration_Minutes),
                new global::Privobex.Data.GenericDbParameter("@Active_Indicator", global::System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, (Active_Indicator.HasValue ? (object)(Active_Indicator.Value.ToString()) : null)),
                new global::Privobex.Data.GenericDbParameter("@RetentionPolicy_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, RetentionPolicy_Id)
                };
                // As with the monitor upsert, the returned id arrives only through the InputOutput
                // parameter, so a non-query execution is enough.
                ExecuteNonQuery("RetentionPolicies_CreateOrUpdateRetentionPolicy", parameters);
                // Index 15 must point at @RetentionPolicy_Id. The DBNull check turns a database
                // null into a C# null rather than letting the unboxing throw.
                if (global::System.Convert.IsDBNull(parameters[15].Value))
                    return null;
                // The value must be a boxed Int32 for the int? unboxing to succeed. For example, a
                // boxed 7 returns 7.
                return ((int?)(parameters[15].Value));
            }

            /// <summary>
            /// Async twin of the retention policy upsert, with the same 16-parameter layout and the
            /// same optional trailing id.
            /// </summary>
            public global::System.Threading.Tasks.Task<int?> RetentionPolicies_CreateOrUpdateRetentionPolicyAsync(string RetentionPolicy_Name, string PurgeType_Code, int? PurgeIn_Application_Id, int? PurgeIn_ApplicationGroup_Id, global::Privobex.Data.YNIndicator? PurgeIn_OnlyDeployedReleases_Indicator, global::Privobex.Data.YNIndicator? PurgeIn_OnlyRejectedBuilds_Indicator, global::Privobex.Data.YNIndicator? PurgeOrphanedArtifacts_Indicator, string PurgeIn_Pipeline_Name, int? PurgeIn_Environment_Id, int? Retention_Count, long? Retention_Size, int? Retention_Days_Count, int? PurgeWindow_Start_Minutes, int? PurgeWindow_Duration_Minutes, global::Privobex.Data.YNIndicator? Active_Indicator, int? RetentionPolicy_Id = null)
            {
                global::Privobex.Data.GenericDbParameter[] parameters = new global::Privobex.Data.GenericDbParameter[]
                {
                new global::Privobex.Data.GenericDbParameter("@RetentionPolicy_Name", global::System.Data.DbType.String, 50, System.Data.ParameterDirection.Input, RetentionPolicy_Name),
                new global::Privobex.Data.GenericDbParameter("@PurgeType_Code", global::System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, PurgeType_Code),
                new global::Privobex.Data.GenericDbParameter("@PurgeIn_Application_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, PurgeIn_Application_Id),
                new global::Privobex.Data.GenericDbParameter("@PurgeIn_ApplicationGroup_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, PurgeIn_ApplicationGroup_Id),
                new global::Privobex.Data.GenericDbParameter("@PurgeIn_OnlyDeployedReleases_Indicator", global::System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, (PurgeIn_OnlyDeployedReleases_Indicator.HasValue ? (object)(PurgeIn_OnlyDeployedReleases_Indicator.Value.ToString()) : null)),
                new global::Privobex.Data.GenericDbParameter("@PurgeIn_OnlyRejectedBuilds_Indicator", global::System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, (PurgeIn_OnlyRejectedBuilds_Indicator.HasValue ? (object)(PurgeIn_OnlyRejectedBuilds_Indicator.Value.ToString()) : null)),
                new global::Privobex.Data.GenericDbParameter("@PurgeOrphanedArtifacts_Indicator", global::System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, (PurgeOrphanedArtifacts_Indicator.HasValue ? (object)(PurgeOrphanedArtifacts_Indicator.Value.ToString()) : null)),
                new global::Privobex.Data.GenericDbParameter("@PurgeIn_Pipeline_Name", global::System.Data.DbType.AnsiString, 100, System.Data.ParameterDirection.Input, PurgeIn_Pipeline_Name),
                new global::Privobex.Data.GenericDbParameter("@PurgeIn_Environment_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, PurgeIn_Environment_Id),
                new global::Privobex.Data.GenericDbParameter("@Retention_Count", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Retention_Count),
                new global::Privobex.Data.GenericDbParameter("@Retention_Size", global::System.Data.DbType.Int64, 0, System.Data.ParameterDirection.Input, Retention_Size),
                new global::Privobex.Data.GenericDbParameter("@Retention_Days_Count", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Retention_Days_Count),
                new global::Privobex.Data.GenericDbParameter("@PurgeWindow_Start_Minutes", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, PurgeWindow_Start_Minutes),
                new global::Privobex.Data.GenericDbParameter("@PurgeWindow_Duration_Minutes", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, PurgeWindow_Duration_Minutes),
                new global::Privobex.Data.GenericDbParameter("@Active_Indicator", global::System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, (Active_Indicator.HasValue ? (object)(Active_Indicator.Value.ToString()) : null)),
                new global::Privobex.Data.GenericDbParameter("@RetentionPolicy_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, RetentionPolicy_Id)
                };
                // ExecuteScalarAsync is told that index 15 is the output parameter. The blocking
                // version reads that same parameter from parameters[15].
                return ExecuteScalarAsync<int?>("RetentionPolicies_CreateOrUpdateRetentionPolicy", parameters, 15);
            }

            /// <summary>
            /// Runs the delete procedure for one retention policy id.
            /// </summary>
            public void RetentionPolicies_DeleteRetentionPolicy(int? RetentionPolicy_Id)
            {
                global::Privobex.Data.GenericDbParameter[] parameters = new global::Privobex.Data.GenericDbParameter[]
                {
                new global::Privobex.Data.GenericDbParameter("@RetentionPolicy_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, RetentionPolicy_Id)
                };
                ExecuteNonQuery("RetentionPolicies_DeleteRetentionPolicy", parameters);
            }

            /// <summary>
            /// Async delete for a retention policy. It hands back the helper's Task unawaited.
            /// </summary>
            public global::System.Threading.Tasks.Task RetentionPolicies_DeleteRetentionPolicyAsync(int? RetentionPolicy_Id)
            {
                global::Privobex.Data.GenericDbParameter[] parameters = new global::Privobex.Data.GenericDbParameter[]
                {
                new global::Privobex.Data.GenericDbParameter("@RetentionPolicy_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, RetentionPolicy_Id)
                };
                return ExecuteNonQueryAsync("RetentionPolicies_DeleteRetentionPolicy", parameters);
            }

            /// <summary>
            /// Asks the procedure for the artifacts selected under one retention policy id and
            /// returns them as BuildArtifacts_Extended rows. This method only reads; it deletes
            /// nothing itself.
            /// </summary>
            public global::System.Collections.Generic.IEnumerable<Tables.BuildArtifacts_Extended> RetentionPolicies_GetArtifactsToPurge(int? RetentionPolicy_Id)
            {
                global::Privobex.Data.GenericDbParameter[] parameters = new global::Privobex.Data.GenericDbParameter[]
                {
                new global::Privobex.Data.GenericDbParameter("@RetentionPolicy_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, RetentionPolicy_Id)
                };
                return EnumerateTable<Tables.BuildArtifacts_Extended>("RetentionPolicies_GetArtifactsToPurge", parameters);
            }

            /// <summary>
            /// Async form of the artifact query. It returns a materialized IList instead of an
            /// IEnumerable.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<Tables.BuildArtifacts_Extended>> RetentionPolicies_GetArtifactsToPurgeAsync(int? RetentionPolicy_Id)
            {
                global::Privobex.Data.GenericDbParameter[] parameters = new global::Privobex.Data.GenericDbParameter[]
                {
                new global::Privobex.Data.GenericDbParameter("@RetentionPolicy_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, RetentionPolicy_Id)
                };
                return ExecuteTableAsync<Tables.BuildArtifacts_Extended>("RetentionPolicies_GetArtifactsToPurge", parameters);
            }

            public int? RetentionPolicies_GetBuildCount(int? Application_Id = null, int? ApplicationGroup_Id = null, int? Build_Count = null)
            {
                global::Privobex.Data.GenericDbParameter[] parameters = new global::Privobex.Data.GenericDbParameter[]
                {
                new global::Privobex.Data.GenericDbParameter("@Application_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id),
                new global::Privobex.Data.GenericDbParameter("@ApplicationGroup_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, ApplicationGroup_Id),
                new global::Privobex.Data.GenericDbParameter("@Build_Count", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, Build_Count)
                };
                // The procedure is run as a non-query because the count comes back through
                // parameter index 2, not through a result set.
                ExecuteNonQuery("RetentionPolicies_GetBuildCount", parameters);
                // Index 2 is @Build_Count, the third entry. A DBNull there yields null instead of
                // an InvalidCastException.
                if (global::System.Convert.IsDBNull(parameters[2].Value))
                    return null;
                return ((int?)(parameters[2].Value));
            }

            public global::System.Threading.Tasks.Task<int?> RetentionPolicies_GetBuildCountAsync(int? Application_Id = null, int? ApplicationGroup_Id = null, int? Build_Count = null)
            {
                global::Privobex.Data.GenericDbParameter[] parameters = new global::Privobex.Data.GenericDbParameter[]
                {
                new global::Privobex.Data.GenericDbParameter("@Application_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id),
                new global::Privobex.Data.GenericDbParameter("@ApplicationGroup_Id", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, ApplicationGroup_Id),
                new global::Privobex.Data.GenericDbParameter("@Build_Count", global::System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, Build_Count)
                };
                // The index 2 passed here identifies @Build_Count as the parameter whose value the
                // Task yields, the same parameter the blocking version reads.
                return ExecuteScalarAsync<int?>("RetentionPolicies_GetBuildCount", parameters, 2);
            }
        }
    }
}
