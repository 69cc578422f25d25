/*
 * Turns a set of stored procedures into typed methods on the database context. They cover
 * applications, artifacts, build outputs, alerts, the current time, promotions and build creation.
 * Each method builds a new GenericDbParameter array whose names, DbTypes, sizes and directions
 * mirror the procedure's parameters, then passes it with the procedure name to an inherited
 * executor: ExecuteNonQuery for commands, EnumerateTable or ExecuteTableAsync for row sets, and
 * ExecuteScalarAsync for two async outputs. Most procedures have a synchronous method and an Async
 * twin that send identical parameters, so a change to one must be copied to the other. Single-row
 * methods keep only the first row, and methods with InputOutput parameters read the value back out
 * of the array after the call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Privobex.Data;

#pragma warning disable 1591

namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        public sealed partial class Context : BuildMasterDatabaseContext
        {
            /// <summary>
            /// Runs Applications_PurgeDeployableData with one id and returns nothing. Whatever the
            /// executor reports about affected rows is dropped. The nullable id is passed on
            /// unchecked, so a null argument goes to the procedure as is.
            /// </summary>
            public void Applications_PurgeDeployableData(int? Deployable_Id)
            {
                // Int32 parameters in this file always use size 0, while string parameters carry
                // explicit lengths. The "@Deployable_Id" name is how the value binds to the
                // procedure's parameter, so a typo here fails only at run time.
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id)
                };
                this.ExecuteNonQuery("Applications_PurgeDeployableData", spParameters);
            }
            /// <summary>
            /// Async twin of the purge. It returns the executor's Task directly instead of awaiting
            /// it, so the purge is only known to be finished once the caller awaits that task.
            /// </summary>
            public Task Applications_PurgeDeployableDataAsync(int? Deployable_Id)       
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id)
                };
                return this.ExecuteNonQueryAsync("Applications_PurgeDeployableData", spParameters);
            }
            /// <summary>
            /// Runs Applications_ReactivateApplication for one application id. Like the purge, it
            /// sends a single input and returns nothing.
            /// </summary>
            public void Applications_ReactivateApplication(int? Application_Id)
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id)
                };
                this.ExecuteNonQuery("Applications_ReactivateApplication", spParameters);
            }
            /// <summary>
            /// Async twin of the reactivation; it hands back the executor's Task without awaiting
            /// it.
            /// </summary>
            public Task Applications_ReactivateApplicationAsync(int? Application_Id)       
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id)
                };
                return this.ExecuteNonQueryAsync("Applications_ReactivateApplication", spParameters);
            }
            /// <summary>
            /// This is the only Unicode string parameter here: DbType.String with size -1, while
            /// every other text parameter is AnsiString. Search text therefore reaches the
            /// procedure without narrowing to a non-Unicode type. Rows come back from
            /// EnumerateTable typed as Applications_Slim.
            /// </summary>
            public IEnumerable<Tables.Applications_Slim> Applications_SearchApplications(string SearchTerm_Text)
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@SearchTerm_Text", DbType.String, -1, ParameterDirection.Input, SearchTerm_Text)
                };
                return this.EnumerateTable<Tables.Applications_Slim>("Applications_SearchApplications", spParameters);
            }
            /// <summary>
            /// The async search returns Task&lt;IList&gt;, a list already filled when the task
            /// completes. The synchronous version hands out an IEnumerable instead, so the two are
            /// not interchangeable for callers that depend on the return type.
            /// </summary>
            public Task<IList<Tables.Applications_Slim>> Applications_SearchApplicationsAsync(string SearchTerm_Text)       
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@SearchTerm_Text", DbType.String, -1, ParameterDirection.Input, SearchTerm_Text)
                };
                return this.ExecuteTableAsync<Tables.Applications_Slim>("Applications_SearchApplications", spParameters);
            }
            /// <summary>
            /// Sends the whole dependency list as one AnsiString of size -1 in
            /// DependsOn_Deployables_Csv. Nothing here builds, splits or validates it, so its
            /// format is set entirely by the caller.
            /// </summary>
            public void Applications_SetDeployableDependencies(int? Deployable_Id, string DependsOn_Deployables_Csv)
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id),
                    new GenericDbParameter("@DependsOn_Deployables_Csv", DbType.AnsiString, -1, ParameterDirection.Input, DependsOn_Deployables_Csv)
                };
                this.ExecuteNonQuery("Applications_SetDeployableDependencies", spParameters);
            }
            /// <summary>
            /// Async twin of the dependency setter. The parameter order and sizes are the same, and
            /// the task is returned unawaited.
            /// </summary>
            public Task Applications_SetDeployableDependenciesAsync(int? Deployable_Id, string DependsOn_Deployables_Csv)       
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id),
                    new GenericDbParameter("@DependsOn_Deployables_Csv", DbType.AnsiString, -1, ParameterDirection.Input, DependsOn_Deployables_Csv)
                };
                return this.ExecuteNonQueryAsync("Applications_SetDeployableDependencies", spParameters);
            }
            /// <summary>
            /// Expects at most one Applications_Health row. FirstOrDefault keeps the first row, so
            /// two rows from the procedure yield only the first, and zero rows yield the type's
            /// default (null for a class).
            /// </summary>
            public Tables.Applications_Health Applications_ValidateHealth(int? Application_Id)
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id)
                };
                return this.EnumerateTable<Tables.Applications_Health>("Applications_ValidateHealth", spParameters).FirstOrDefault();
            }
            /// <summary>
            /// Marked async because the first row can only be taken after the list arrives.
            /// ConfigureAwait(false) lets the continuation run without returning to the caller's
            /// synchronization context, and FirstOrDefault on an empty list gives the default
            /// value.
            /// </summary>
            public async Task<Tables.Applications_Health> Applications_ValidateHealthAsync(int? Application_Id)
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id)
                };
                return (await this.ExecuteTableAsync<Tables.Applications_Health>("Applications_ValidateHealth", spParameters).ConfigureAwait(false)).FirstOrDefault();
            }
            /// <summary>
            /// Passes five inputs. Artifact_Name is limited to 50 ANSI characters and Artifact_Path
            /// to 250, while the three ids are nullable Int32 values sent as given.
            /// </summary>
            public void Artifacts_CreateOrReplaceArtifact(int? Build_Id, int? Deployable_Id, string Artifact_Name, int? Execution_Id, string Artifact_Path)
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, Build_Id),
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id),
                    new GenericDbParameter("@Artifact_Name", DbType.AnsiString, 50, ParameterDirection.Input, Artifact_Name),
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id),
                    new GenericDbParameter("@Artifact_Path", DbType.AnsiString, 250, ParameterDirection.Input, Artifact_Path)
                };
                this.ExecuteNonQuery("Artifacts_CreateOrReplaceArtifact", spParameters);
            }
            /// <summary>
            /// Async twin of the create-or-replace call; it sends the same five parameters in the
            /// same order.
            /// </summary>
            public Task Artifacts_CreateOrReplaceArtifactAsync(int? Build_Id, int? Deployable_Id, string Artifact_Name, int? Execution_Id, string Artifact_Path)       
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, Build_Id),
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id),
                    new GenericDbParameter("@Artifact_Name", DbType.AnsiString, 50, ParameterDirection.Input, Artifact_Name),
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id),
                    new GenericDbParameter("@Artifact_Path", DbType.AnsiString, 250, ParameterDirection.Input, Artifact_Path)
                };
                return this.ExecuteNonQueryAsync("Artifacts_CreateOrReplaceArtifact", spParameters);
            }
            /// <summary>
            /// Identifies one artifact by application id plus release number, build number and
            /// artifact name. The last three go as 50-character ANSI strings, and the first
            /// matching row or the default is returned.
            /// </summary>
            public Tables.BuildArtifacts_Extended Artifacts_GetArtifact(int? Application_Id, string Release_Number, string Build_Number, string Artifact_Name)
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@Build_Number", DbType.AnsiString, 50, ParameterDirection.Input, Build_Number),
                    new GenericDbParameter("@Artifact_Name", DbType.AnsiString, 50, ParameterDirection.Input, Artifact_Name)
                };
                return this.EnumerateTable<Tables.BuildArtifacts_Extended>("Artifacts_GetArtifact", spParameters).FirstOrDefault();
            }
            /// <summary>
            /// Async single-artifact lookup; it awaits the row list, then takes its first element
            /// or the default.
            /// </summary>
            public async Task<Tables.BuildArtifacts_Extended> Artifacts_GetArtifactAsync(int? Application_Id, string Release_Number, string Build_Number, string Artifact_Name)
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@Build_Number", DbType.AnsiString, 50, ParameterDirection.Input, Build_Number),
                    new GenericDbParameter("@Artifact_Name", DbType.AnsiString, 50, ParameterDirection.Input, Artifact_Name)
                };
                return (await this.ExecuteTableAsync<Tables.BuildArtifacts_Extended>("Artifacts_GetArtifact", spParameters).ConfigureAwait(false)).FirstOrDefault();
            }
            /// <summary>
            /// Same single-row pattern, but keyed by the numeric build id and the artifact name
            /// instead of the release and build number strings.
            /// </summary>
            public Tables.BuildArtifacts_Extended Artifacts_GetArtifactByBuildId(int? Build_Id, string Artifact_Name)
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, Build_Id),
                    new GenericDbParameter("@Artifact_Name", DbType.AnsiString, 50, ParameterDirection.Input, Artifact_Name)
                };
                return this.EnumerateTable<Tables.BuildArtifacts_Extended>("Artifacts_GetArtifactByBuildId", spParameters).FirstOrDefault();
            }
            /// <summary>
            /// Async twin of the lookup by build id; it awaits the list with ConfigureAwait(false)
            /// before applying FirstOrDefault.
            /// </summary>
            public async Task<Tables.BuildArtifacts_Extended> Artifacts_GetArtifactByBuildIdAsync(int? Build_Id, string Artifact_Name)
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, Build_Id),
                    new GenericDbParameter("@Artifact_Name", DbType.AnsiString, 50, ParameterDirection.Input, Artifact_Name)
                };
                return (await this.ExecuteTableAsync<Tables.BuildArtifacts_Extended>("Artifacts_GetArtifactByBuildId", spParameters).ConfigureAwait(false)).FirstOrDefault();
            }
            /// <summary>
            /// All five filters default to null, and every one is always sent. Omitted arguments
            /// therefore reach the procedure as null values rather than being left off the call.
            /// For example, Artifacts_GetArtifacts(Build_Number: "3") still sends Application_Id,
            /// Release_Number, Deployable_Id and Artifact_Count, each set to null.
            /// </summary>
            public IEnumerable<Tables.BuildArtifacts_Extended> Artifacts_GetArtifacts(int? Application_Id = null, string Release_Number = null, string Build_Number = null, int? Deployable_Id = null, int? Artifact_Count = null)
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@Build_Number", DbType.AnsiString, 50, ParameterDirection.Input, Build_Number),
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id),
                    new GenericDbParameter("@Artifact_Count", DbType.Int32, 0, ParameterDirection.Input, Artifact_Count)
                };
                return this.EnumerateTable<Tables.BuildArtifacts_Extended>("Artifacts_GetArtifacts", spParameters);
            }
            /// <summary>
            /// Async twin of the filtered listing, with the same null defaults. It returns the list
            /// task unawaited.
            /// </summary>
            public Task<IList<Tables.BuildArtifacts_Extended>> Artifacts_GetArtifactsAsync(int? Application_Id = null, string Release_Number = null, string Build_Number = null, int? Deployable_Id = null, int? Artifact_Count = null)       
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@Build_Number", DbType.AnsiString, 50, ParameterDirection.Input, Build_Number),
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id),
                    new GenericDbParameter("@Artifact_Count", DbType.Int32, 0, ParameterDirection.Input, Artifact_Count)
                };
                return this.ExecuteTableAsync<Tables.BuildArtifacts_Extended>("Artifacts_GetArtifacts", spParameters);
            }
            /// <summary>
            /// BuildStatus_Name is declared as an 8-character ANSI string, much shorter than the 50
            /// used for release numbers. A status name longer than that does not fit the declared
            /// size.
            /// </summary>
            public IEnumerable<Tables.BuildArtifacts_Extended> Artifacts_GetArtifactsByBuildStatus(int? Application_Id, string Release_Number, string BuildStatus_Name)
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@BuildStatus_Name", DbType.AnsiString, 8, ParameterDirection.Input, BuildStatus_Name)
                };
                return this.EnumerateTable<Tables.BuildArtifacts_Extended>("Artifacts_GetArtifactsByBuildStatus", spParameters);
            }
            /// <summary>
            /// Async twin of the status-filtered listing; it sends the same three parameters.
            /// </summary>
            public Task<IList<Tables.BuildArtifacts_Extended>> Artifacts_GetArtifactsByBuildStatusAsync(int? Application_Id, string Release_Number, string BuildStatus_Name)       
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@BuildStatus_Name", DbType.AnsiString, 8, ParameterDirection.Input, BuildStatus_Name)
                };
                return this.ExecuteTableAsync<Tables.BuildArtifacts_Extended>("Artifacts_GetArtifactsByBuildStatus", spParameters);
            }
            /// <summary>
            /// Lists every artifact row the procedure returns for one build id, as
            /// BuildArtifacts_Extended records.
            /// </summary>
            public IEnumerable<Tables.BuildArtifacts_Extended> Artifacts_GetArtifactsForBuild(int? Build_Id)
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, Build_Id)
                };
                return this.EnumerateTable<Tables.BuildArtifacts_Extended>("Artifacts_GetArtifactsForBuild", spParameters);
            }
            /// <summary>
            /// Async twin; the result arrives as an IList rather than an IEnumerable.
            /// </summary>
            public Task<IList<Tables.BuildArtifacts_Extended>> Artifacts_GetArtifactsForBuildAsync(int? Build_Id)       
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, Build_Id)
                };
                return this.ExecuteTableAsync<Tables.BuildArtifacts_Extended>("Artifacts_GetArtifactsForBuild", spParameters);
            }
            /// <summary>
            /// Unlike Artifacts_CreateOrReplaceArtifact, this takes an explicit Created_Date, and
            /// its parameters come in a different order: name before Deployable_Id, Execution_Id
            /// last. Positional callers must follow this signature rather than the create method's
            /// order.
            /// </summary>
            public void Artifacts_ImportArtifact(int? Build_Id, string Artifact_Name, DateTime? Created_Date, int? Deployable_Id, string Artifact_Path, int? Execution_Id)
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, Build_Id),
                    new GenericDbParameter("@Artifact_Name", DbType.AnsiString, 50, ParameterDirection.Input, Artifact_Name),
                    new GenericDbParameter("@Created_Date", DbType.DateTime, 0, ParameterDirection.Input, Created_Date),
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id),
                    new GenericDbParameter("@Artifact_Path", DbType.AnsiString, 250, ParameterDirection.Input, Artifact_Path),
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id)
                };
                this.ExecuteNonQuery("Artifacts_ImportArtifact", spParameters);
            }
            /// <summary>
            /// Async twin of the import. It sends the same six parameters, including the DateTime
            /// Created_Date, in the same order.
            /// </summary>
            public Task Artifacts_ImportArtifactAsync(int? Build_Id, string Artifact_Name, DateTime? Created_Date, int? Deployable_Id, string Artifact_Path, int? Execution_Id)       
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, Build_Id),
                    new GenericDbParameter("@Artifact_Name", DbType.AnsiString, 50, ParameterDirection.Input, Artifact_Name),
                    new GenericDbParameter("@Created_Date", DbType.DateTime, 0, ParameterDirection.Input, Created_Date),
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id),
                    new GenericDbParameter("@Artifact_Path", DbType.AnsiString, 250, ParameterDirection.Input, Artifact_Path),
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id)
                };
                return this.ExecuteNonQueryAsync("Artifacts_ImportArtifact", spParameters);
            }
            /// <summary>
            /// Alerts_Xml is an InputOutput Xml parameter with an optional input that defaults to
            /// null. The procedure's result is read back from the array after the call rather than
            /// from a row set.
            /// </summary>
            public string BuildMaster_GetAlerts(string Alerts_Xml = null)
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Alerts_Xml", DbType.Xml, 0, ParameterDirection.InputOutput, Alerts_Xml)
                };
                this.ExecuteNonQuery("BuildMaster_GetAlerts", spParameters);
                // A database NULL comes back as DBNull, and casting that to string would throw, so
                // it is mapped to null first. Index 0 works because Alerts_Xml is the only
                // parameter.
                return (System.Convert.IsDBNull(spParameters[0].Value)) ? null : (string)spParameters[0].Value;
            }
            /// <summary>
            /// Unlike the synchronous version, this does not read spParameters[0].Value itself. It
            /// passes the array and 0 to ExecuteScalarAsync&lt;string&gt; and returns that task.
            /// </summary>
            public Task<string> BuildMaster_GetAlertsAsync(string Alerts_Xml = null)       
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Alerts_Xml", DbType.Xml, 0, ParameterDirection.InputOutput, Alerts_Xml)
                };
                return this.ExecuteScalarAsync<string>("BuildMaster_GetAlerts", spParameters, 0);
            }
            /// <summary>
            /// Current_Date is InputOutput with no default, so callers must pass a value, even
            /// null. The value after execution is what gets returned.
            /// </summary>
            public DateTime? BuildMaster_GetCurrentDateTime(DateTime? Current_Date)
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Current_Date", DbType.DateTime, 0, ParameterDirection.InputOutput, Current_Date)
                };
                // The procedure has to run before the parameter is read. Reading Value earlier
                // would just return the input that was passed in.
                this.ExecuteNonQuery("BuildMaster_GetCurrentDateTime", spParameters);
                // DBNull maps to null. Any other value is unboxed to DateTime? and returned, so
                // the caller sees what the procedure left in Current_Date.
                return (System.Convert.IsDBNull(spParameters[0].Value)) ? null : (DateTime?)spParameters[0].Value;
            }
            /// <summary>
            /// Async version that goes through ExecuteScalarAsync&lt;DateTime?&gt; with the array
            /// and 0, and does not read the parameter array afterward.
            /// </summary>
            public Task<DateTime?> BuildMaster_GetCurrentDateTimeAsync(DateTime? Current_Date)       
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Current_Date", DbType.DateTime, 0, ParameterDirection.InputOutput, Current_Date)
                };
                return this.ExecuteScalarAsync<DateTime?>("BuildMaster_GetCurrentDateTime", spParameters, 0);
            }
            /// <summary>
            /// Stores one output for an execution. Output_Name is up to 50 ANSI characters,
            /// Output_Bytes is sent as Binary with size -1, and OutputType_Code is a fixed-length
            /// ANSI string of exactly one character.
            /// </summary>
            public void BuildOutputs_AddOutput(int? Execution_Id, string Output_Name, byte[] Output_Bytes, string OutputType_Code)
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id),
                    new GenericDbParameter("@Output_Name", DbType.AnsiString, 50, ParameterDirection.Input, Output_Name),
                    new GenericDbParameter("@Output_Bytes", DbType.Binary, -1, ParameterDirection.Input, Output_Bytes),
                    new GenericDbParameter("@OutputType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, OutputType_Code)
                };
                this.ExecuteNonQuery("BuildOutputs_AddOutput", spParameters);
            }
            /// <summary>
            /// Async twin of adding an output; the same four parameters are passed, including the
            /// raw byte array.
            /// </summary>
            public Task BuildOutputs_AddOutputAsync(int? Execution_Id, string Output_Name, byte[] Output_Bytes, string OutputType_Code)       
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id),
                    new GenericDbParameter("@Output_Name", DbType.AnsiString, 50, ParameterDirection.Input, Output_Name),
                    new GenericDbParameter("@Output_Bytes", DbType.Binary, -1, ParameterDirection.Input, Output_Bytes),
                    new GenericDbParameter("@OutputType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, OutputType_Code)
                };
                return this.ExecuteNonQueryAsync("BuildOutputs_AddOutput", spParameters);
            }
            /// <summary>
            /// One output is addressed by the pair of execution id and output sequence. The first
            /// returned row or the default comes back as a BuildOutputs record.
            /// </summary>
            public Tables.BuildOutputs BuildOutputs_GetOutput(int? Execution_Id, int? Output_Sequence)
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id),
                    new GenericDbParameter("@Output_Sequence", DbType.Int32, 0, ParameterDirection.Input, Output_Sequence)
                };
                return this.EnumerateTable<Tables.BuildOutputs>("BuildOutputs_GetOutput", spParameters).FirstOrDefault();
            }
            /// <summary>
            /// Async single-output read; it awaits the list before taking the first row or the
            /// default.
            /// </summary>
            public async Task<Tables.BuildOutputs> BuildOutputs_GetOutputAsync(int? Execution_Id, int? Output_Sequence)
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id),
                    new GenericDbParameter("@Output_Sequence", DbType.Int32, 0, ParameterDirection.Input, Output_Sequence)
                };
                return (await this.ExecuteTableAsync<Tables.BuildOutputs>("BuildOutputs_GetOutput", spParameters).ConfigureAwait(false)).FirstOrDefault();
            }
            /// <summary>
            /// Lists outputs by build id, although outputs are added per execution id. The mapping
            /// from build to executions is left to the procedure.
            /// </summary>
            public IEnumerable<Tables.BuildOutputs> BuildOutputs_GetOutputs(int? Build_Id)
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, Build_Id)
                };
                return this.EnumerateTable<Tables.BuildOutputs>("BuildOutputs_GetOutputs", spParameters);
            }
            /// <summary>
            /// Async twin of the output listing; the list task is returned unawaited.
            /// </summary>
            public Task<IList<Tables.BuildOutputs>> BuildOutputs_GetOutputsAsync(int? Build_Id)       
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, Build_Id)
                };
                return this.ExecuteTableAsync<Tables.BuildOutputs>("BuildOutputs_GetOutputs", spParameters);
            }
            /// <summary>
            /// Finishes a promotion with a status name of up to 20 ANSI characters and an override
            /// reason of up to 100. Both strings are passed through unchecked.
            /// </summary>
            public void Builds_CompletePromotion(int? Promotion_Id, string PromotionStatus_Name, string StatusOverriddenReason_Text)
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Promotion_Id", DbType.Int32, 0, ParameterDirection.Input, Promotion_Id),
                    new GenericDbParameter("@PromotionStatus_Name", DbType.AnsiString, 20, ParameterDirection.Input, PromotionStatus_Name),
                    new GenericDbParameter("@StatusOverriddenReason_Text", DbType.AnsiString, 100, ParameterDirection.Input, StatusOverriddenReason_Text)
                };
                this.ExecuteNonQuery("Builds_CompletePromotion", spParameters);
            }
            /// <summary>
            /// Async twin of completing a promotion; it sends the same three parameters.
            /// </summary>
            public Task Builds_CompletePromotionAsync(int? Promotion_Id, string PromotionStatus_Name, string StatusOverriddenReason_Text)       
            {
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Promotion_Id", DbType.Int32, 0, ParameterDirection.Input, Promotion_Id),
                    new GenericDbParameter("@PromotionStatus_Name", DbType.AnsiString, 20, ParameterDirection.Input, PromotionStatus_Name),
                    new GenericDbParameter("@StatusOverriddenReason_Text", DbType.AnsiString, 100, ParameterDirection.Input, StatusOverriddenReason_Text)
                };
                return this.ExecuteNonQueryAsync("Builds_CompletePromotion", spParameters);
            }
            /// <summary>
            /// Creates a build and returns the Build_Id left in the InputOutput parameter, or null
            /// if the procedure leaves it as a database NULL. This procedure has no async twin in
            /// this class.
            /// </summary>
            public int? Builds_CreateBuild(int? Application_Id, int? Release_Id, string Build_Number, IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord> Variables_Table, string Pipeline_Name, int? Build_Id)
            {
                // Variables_Table uses the two-argument GenericDbParameter constructor with a
                // sequence of SqlDataRecord rows and no DbType, size or direction. The array order
                // matters, because the result is read back by position.
                var spParameters = new GenericDbParameter[] { 
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Id", DbType.Int32, 0, ParameterDirection.Input, Release_Id),
                    new GenericDbParameter("@Build_Number", DbType.AnsiString, 50, ParameterDirection.Input, Build_Number),
                    new GenericDbParameter("@Variables_Table", Variables_Table),
                    new GenericDbParameter("@Pipeline_Name", DbType.AnsiString, 100, ParameterDirection.Input, Pipeline_Name),
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Build_Id)
                };
                // Must run before index 5 is read, since the new build id is only in the parameter
                // after the procedure returns.
                this.ExecuteNonQuery("Builds_CreateBuild", spParameters);
                // Index 5 is @Build_Id, the sixth element of the array. Inserting or reordering
                // parameters above it would make this read a different parameter's value, so the
                // index must change with the array.
                return (System.Convert.IsDBNull(spParameters[5].Value)) ? null : (int?)spParameters[5].Value;
            }
        }
    }
}
#pragma warning restore 1591
