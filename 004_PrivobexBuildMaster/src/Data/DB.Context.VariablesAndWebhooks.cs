/*
 * Wraps stored procedures for variables, variable value renderers and webhooks as methods on the
 * Context partial class. Each method builds a GenericDbParameter array and hands it, with the
 * procedure name, to EnumerateTable, ExecuteTableAsync, ExecuteNonQuery, ExecuteNonQueryAsync or
 * ExecuteScalarAsync. All but one procedure has a synchronous and an asynchronous twin, and both
 * twins must send the same parameter names, types, sizes and order. Create-or-update calls read an
 * id back from an InputOutput parameter by its position in the array. The Outputs classes at the
 * end only hold lists of Tables rows, one list per property, and have no logic.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Linq;
using System.Collections.Generic;
using Privobex.Data;
using DBTypes = global::System.Data;

namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        public sealed partial class Context
        {
            /// <summary>
            /// Runs Variables_DeleteVariable with the id as its only input and returns no value.
            /// The await completes when ExecuteNonQueryAsync's task does, and it rethrows any fault
            /// that task carries.
            /// </summary>
            public async Task Variables_DeleteVariableAsync(Nullable<Int32> Variable_Id)
            {
                // The procedure name is a plain string, so a misspelling is only caught when the
                // call runs. The same string is repeated in every twin method, so a rename must
                // change each copy.
                var procedure = "Variables_DeleteVariable";
                // Each GenericDbParameter gives the procedure's parameter name with its @ prefix,
                // the DbType, a size (0 here for Int32), the direction and the value. The name
                // must match the procedure's own parameter, so renaming either side alone breaks
                // the call.
                var parameters = new GenericDbParameter[] 
                {
                    new GenericDbParameter("@Variable_Id", DbType.Int32, 0, ParameterDirection.Input, Variable_Id),
                };

                // This is awaited without ConfigureAwait. If a synchronization context was
                // captured, the method resumes on it after the delete.
                await this.ExecuteNonQueryAsync(procedure, parameters);
            }

            /// <summary>
            /// This is an iterator method because of yield return. Nothing in the body runs, not
            /// even building the parameter array, until the caller starts enumerating. Enumerating
            /// the result a second time calls EnumerateTable again, so the procedure runs again.
            /// </summary>
            public IEnumerable<Tables.BuildVariables> Variables_GetBuildVariables(Nullable<Int32> Build_Id)
            {
                var procedure = "Variables_GetBuildVariables";
                var parameters = new GenericDbParameter[] 
                {
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, Build_Id),
                };

                // Rows are passed through one at a time as the caller asks for them. If the caller
                // stops its own foreach early, this loop's enumerator over EnumerateTable is
                // disposed along with the outer one.
                foreach (var row in this.EnumerateTable<Tables.BuildVariables>(procedure, parameters))
                    yield return row;
            }

            /// <summary>
            /// Asynchronous twin of Variables_GetBuildVariables with the same procedure and
            /// parameter. The procedure starts when the method is called rather than when rows are
            /// enumerated, and all rows arrive together as one IList.
            /// </summary>
            public async Task<IList<Tables.BuildVariables>> Variables_GetBuildVariablesAsync(Nullable<Int32> Build_Id)
            {
                var procedure = "Variables_GetBuildVariables";
                var parameters = new GenericDbParameter[] 
                {
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, Build_Id),
                };

                return await this.ExecuteTableAsync<Tables.BuildVariables>(procedure, parameters);
            }

            public IEnumerable<Tables.DeploymentVariables> Variables_GetDeploymentVariables(Nullable<Int32> Execution_Id)
            {
                var procedure = "Variables_GetDeploymentVariables";
                var parameters = new GenericDbParameter[] 
                {
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id),
                };

                foreach (var row in this.EnumerateTable<Tables.DeploymentVariables>(procedure, parameters))
                    yield return row;
            }

            /// <summary>
            /// Eager twin of Variables_GetDeploymentVariables. It returns the complete list from
            /// ExecuteTableAsync instead of yielding rows.
            /// </summary>
            public async Task<IList<Tables.DeploymentVariables>> Variables_GetDeploymentVariablesAsync(Nullable<Int32> Execution_Id)
            {
                var procedure = "Variables_GetDeploymentVariables";
                var parameters = new GenericDbParameter[] 
                {
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id),
                };

                return await this.ExecuteTableAsync<Tables.DeploymentVariables>(procedure, parameters);
            }

            public IEnumerable<Tables.ReleaseVariables> Variables_GetReleaseVariables(Nullable<Int32> Release_Id)
            {
                var procedure = "Variables_GetReleaseVariables";
                var parameters = new GenericDbParameter[] 
                {
                    new GenericDbParameter("@Release_Id", DbType.Int32, 0, ParameterDirection.Input, Release_Id),
                };

                foreach (var row in this.EnumerateTable<Tables.ReleaseVariables>(procedure, parameters))
                    yield return row;
            }

            /// <summary>
            /// Eager twin of Variables_GetReleaseVariables. The parameter must stay identical to
            /// the synchronous version.
            /// </summary>
            public async Task<IList<Tables.ReleaseVariables>> Variables_GetReleaseVariablesAsync(Nullable<Int32> Release_Id)
            {
                var procedure = "Variables_GetReleaseVariables";
                var parameters = new GenericDbParameter[] 
                {
                    new GenericDbParameter("@Release_Id", DbType.Int32, 0, ParameterDirection.Input, Release_Id),
                };

                return await this.ExecuteTableAsync<Tables.ReleaseVariables>(procedure, parameters);
            }

            /// <summary>
            /// Returns the first row of Variables_GetVariable, or the type's default (null for a
            /// class) when no row comes back. FirstOrDefault stops asking EnumerateTable for rows
            /// after the first one, so any further rows are ignored.
            /// </summary>
            public Tables.Variables Variables_GetVariable(Nullable<Int32> Variable_Id)
            {
                var procedure = "Variables_GetVariable";
                var parameters = new GenericDbParameter[] 
                {
                    new GenericDbParameter("@Variable_Id", DbType.Int32, 0, ParameterDirection.Input, Variable_Id),
                };

                return this.EnumerateTable<Tables.Variables>(procedure, parameters).FirstOrDefault();
            }

            /// <summary>
            /// Unlike the list-returning async methods, this one awaits with ConfigureAwait(false),
            /// so FirstOrDefault runs on whatever thread completes the task rather than on a
            /// captured context. The whole list is fetched before its first element is taken.
            /// </summary>
            public async Task<Tables.Variables> Variables_GetVariableAsync(Nullable<Int32> Variable_Id)
            {
                var procedure = "Variables_GetVariable";
                var parameters = new GenericDbParameter[] 
                {
                    new GenericDbParameter("@Variable_Id", DbType.Int32, 0, ParameterDirection.Input, Variable_Id),
                };

                return (await this.ExecuteTableAsync<Tables.Variables>(procedure, parameters).ConfigureAwait(false)).FirstOrDefault();
            }

            /// <summary>
            /// The empty parameter array means the procedure is called with no arguments. Every row
            /// it returns is yielded lazily.
            /// </summary>
            public IEnumerable<Tables.Variables> Variables_GetVariables()
            {
                var procedure = "Variables_GetVariables";
                var parameters = new GenericDbParameter[] 
                {
                };

                foreach (var row in this.EnumerateTable<Tables.Variables>(procedure, parameters))
                    yield return row;
            }

            /// <summary>
            /// Eager twin of Variables_GetVariables. It also sends an empty parameter array.
            /// </summary>
            public async Task<IList<Tables.Variables>> Variables_GetVariablesAsync()
            {
                var procedure = "Variables_GetVariables";
                var parameters = new GenericDbParameter[] 
                {
                };

                return await this.ExecuteTableAsync<Tables.Variables>(procedure, parameters);
            }

            /// <summary>
            /// All nine arguments are optional and default to null, so callers name only the scope
            /// ids they need. Every parameter is still added to the array, so an argument the
            /// caller leaves out reaches GenericDbParameter as a null value rather than being
            /// dropped.
            /// </summary>
            public IEnumerable<Tables.Variables> Variables_GetVariablesAccessibleFromScope(
                Nullable<Int32> Environment_Id = default(Nullable<Int32>),
                Nullable<Int32> ServerRole_Id = default(Nullable<Int32>),
                Nullable<Int32> Server_Id = default(Nullable<Int32>),
                Nullable<Int32> ApplicationGroup_Id = default(Nullable<Int32>),
                Nullable<Int32> Application_Id = default(Nullable<Int32>),
                Nullable<Int32> Deployable_Id = default(Nullable<Int32>),
                String Variable_Name = default(String),
                Nullable<YNIndicator> ExpandRolesAndEnvironments_Indicator = default(Nullable<YNIndicator>),
                Nullable<YNIndicator> IncludeSystemVariables_Indicator = default(Nullable<YNIndicator>)
            )
            {
                var procedure = "Variables_GetVariablesAccessibleFromScope";
                // The two indicators are sent as 1-character fixed ANSI strings built from the
                // enum value's ToString text, which has to be a single character to fit. The ?.
                // operator keeps a null indicator null instead of producing text. Variable_Name is
                // declared as ANSI with size 50.
                var parameters = new GenericDbParameter[] 
                {
                    new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id),
                    new GenericDbParameter("@ServerRole_Id", DbType.Int32, 0, ParameterDirection.Input, ServerRole_Id),
                    new GenericDbParameter("@Server_Id", DbType.Int32, 0, ParameterDirection.Input, Server_Id),
                    new GenericDbParameter("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ApplicationGroup_Id),
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id),
                    new GenericDbParameter("@Variable_Name", DbType.AnsiString, 50, ParameterDirection.Input, Variable_Name),
                    new GenericDbParameter("@ExpandRolesAndEnvironments_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, ExpandRolesAndEnvironments_Indicator?.ToString()),
                    new GenericDbParameter("@IncludeSystemVariables_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeSystemVariables_Indicator?.ToString()),
                };

                foreach (var row in this.EnumerateTable<Tables.Variables>(procedure, parameters))
                    yield return row;
            }

            /// <summary>
            /// Eager twin of Variables_GetVariablesAccessibleFromScope. Its nine parameters,
            /// including the ToString conversion of the indicators, must match the lazy version one
            /// for one.
            /// </summary>
            public async Task<IList<Tables.Variables>> Variables_GetVariablesAccessibleFromScopeAsync(
                Nullable<Int32> Environment_Id = default(Nullable<Int32>),
                Nullable<Int32> ServerRole_Id = default(Nullable<Int32>),
                Nullable<Int32> Server_Id = default(Nullable<Int32>),
                Nullable<Int32> ApplicationGroup_Id = default(Nullable<Int32>),
                Nullable<Int32> Application_Id = default(Nullable<Int32>),
                Nullable<Int32> Deployable_Id = default(Nullable<Int32>),
                String Variable_Name = default(String),
                Nullable<YNIndicator> ExpandRolesAndEnvironments_Indicator = default(Nullable<YNIndicator>),
                Nullable<YNIndicator> IncludeSystemVariables_Indicator = default(Nullable<YNIndicator>)
            )
            {
                var procedure = "Variables_GetVariablesAccessibleFromScope";
                var parameters = new GenericDbParameter[] 
                {
                    new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id),
                    new GenericDbParameter("@ServerRole_Id", DbType.Int32, 0, ParameterDirection.Input, ServerRole_Id),
                    new GenericDbParameter("@Server_Id", DbType.Int32, 0, ParameterDirection.Input, Server_Id),
                    new GenericDbParameter("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ApplicationGroup_Id),
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id),
                    new GenericDbParameter("@Variable_Name", DbType.AnsiString, 50, ParameterDirection.Input, Variable_Name),
                    new GenericDbParameter("@ExpandRolesAndEnvironments_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, ExpandRolesAndEnvironments_Indicator?.ToString()),
                    new GenericDbParameter("@IncludeSystemVariables_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeSystemVariables_Indicator?.ToString()),
                };

                return await this.ExecuteTableAsync<Tables.Variables>(procedure, parameters);
            }

            /// <summary>
            /// Takes only the six scope ids, with no name filter or indicators, and calls the
            /// separate Variables_GetVariablesForScope procedure. Each id defaults to null and is
            /// always sent.
            /// </summary>
            public IEnumerable<Tables.Variables> Variables_GetVariablesForScope(
                Nullable<Int32> Environment_Id = default(Nullable<Int32>),
                Nullable<Int32> ServerRole_Id = default(Nullable<Int32>),
                Nullable<Int32> Server_Id = default(Nullable<Int32>),
                Nullable<Int32> ApplicationGroup_Id = default(Nullable<Int32>),
                Nullable<Int32> Application_Id = default(Nullable<Int32>),
                Nullable<Int32> Deployable_Id = default(Nullable<Int32>)
            )
            {
                var procedure = "Variables_GetVariablesForScope";
                var parameters = new GenericDbParameter[] 
                {
                    new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id),
                    new GenericDbParameter("@ServerRole_Id", DbType.Int32, 0, ParameterDirection.Input, ServerRole_Id),
                    new GenericDbParameter("@Server_Id", DbType.Int32, 0, ParameterDirection.Input, Server_Id),
                    new GenericDbParameter("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ApplicationGroup_Id),
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id),
                };

                foreach (var row in this.EnumerateTable<Tables.Variables>(procedure, parameters))
                    yield return row;
            }

            /// <summary>
            /// Eager twin of Variables_GetVariablesForScope. It returns the whole list once
            /// ExecuteTableAsync finishes.
            /// </summary>
            public async Task<IList<Tables.Variables>> Variables_GetVariablesForScopeAsync(
                Nullable<Int32> Environment_Id = default(Nullable<Int32>),
                Nullable<Int32> ServerRole_Id = default(Nullable<Int32>),
                Nullable<Int32> Server_Id = default(Nullable<Int32>),
                Nullable<Int32> ApplicationGroup_Id = default(Nullable<Int32>),
                Nullable<Int32> Application_Id = default(Nullable<Int32>),
                Nullable<Int32> Deployable_Id = default(Nullable<Int32>)
            )
            {
                var procedure = "Variables_GetVariablesForScope";
                var parameters = new GenericDbParameter[] 
                {
                    new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id),
                    new GenericDbParameter("@ServerRole_Id", DbType.Int32, 0, ParameterDirection.Input, ServerRole_Id),
                    new GenericDbParameter("@Server_Id", DbType.Int32, 0, ParameterDirection.Input, Server_Id),
                    new GenericDbParameter("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ApplicationGroup_Id),
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id),
                };

                return await this.ExecuteTableAsync<Tables.Variables>(procedure, parameters);
            }

            /// <summary>
            /// Yields every row that VariableValueRenderers_GetVariableValueRenderers returns,
            /// typed as the extended renderer row. No filter is sent.
            /// </summary>
            public IEnumerable<Tables.VariableValueRenderers_Extended> VariableValueRenderers_GetVariableValueRenderers()
            {
                var procedure = "VariableValueRenderers_GetVariableValueRenderers";
                var parameters = new GenericDbParameter[] 
                {
                };

                foreach (var row in this.EnumerateTable<Tables.VariableValueRenderers_Extended>(procedure, parameters))
                    yield return row;
            }

            /// <summary>
            /// Eager twin of the renderer list reader. It also sends an empty parameter array.
            /// </summary>
            public async Task<IList<Tables.VariableValueRenderers_Extended>> VariableValueRenderers_GetVariableValueRenderersAsync()
            {
                var procedure = "VariableValueRenderers_GetVariableValueRenderers";
                var parameters = new GenericDbParameter[] 
                {
                };

                return await this.ExecuteTableAsync<Tables.VariableValueRenderers_Extended>(procedure, parameters);
            }

            /// <summary>
            /// Create-or-update call: VariableValueRenderer_Id is both sent and read back. After
            /// ExecuteNonQuery, the method returns whatever the procedure left in that InputOutput
            /// parameter. For example, passing null and getting 17 written back returns 17, and a
            /// DBNull output returns null.
            /// </summary>
            public Nullable<Int32> VariableValueRenderers_CreateOrUpdateVariableValueRenderer(
                String Variable_Name,
                String Render_Text,
                Nullable<Int32> Application_Id = default(Nullable<Int32>),
                Nullable<Int32> ApplicationGroup_Id = default(Nullable<Int32>),
                Nullable<Int32> VariableValueRenderer_Id = default(Nullable<Int32>)
            )
            {
                var procedure = "VariableValueRenderers_CreateOrUpdateVariableValueRenderer";
                // Render_Text uses size -1, the ADO.NET convention for an unbounded length.
                // Variable_Name keeps the 50-character ANSI size used elsewhere in this file.
                var parameters = new GenericDbParameter[] 
                {
                    new GenericDbParameter("@Variable_Name", DbType.AnsiString, 50, ParameterDirection.Input, Variable_Name),
                    new GenericDbParameter("@Render_Text", DbType.String, -1, ParameterDirection.Input, Render_Text),
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ApplicationGroup_Id),
                    new GenericDbParameter("@VariableValueRenderer_Id", DbType.Int32, 0, ParameterDirection.InputOutput, VariableValueRenderer_Id),
                };

                this.ExecuteNonQuery(procedure, parameters);

                // Index 4 is the position of @VariableValueRenderer_Id in the array above.
                // Inserting or reordering parameters without changing this index reads the wrong
                // value. The DBNull check has to come before the cast, because DBNull cannot be
                // unboxed to int?.
                if (Convert.IsDBNull(parameters[4].Value))
                    return null;

                // The cast unboxes a boxed Int32 into int?. A boxed value of any other type, such
                // as a long, throws InvalidCastException.
                return (Nullable<Int32>)parameters[4].Value;
            }

            /// <summary>
            /// Asynchronous twin of the renderer create-or-update. Instead of reading the output
            /// itself, it passes 4, the index of the InputOutput id, to ExecuteScalarAsync. That
            /// number must stay in step with the array order, just like the synchronous version's
            /// index.
            /// </summary>
            public async Task<Nullable<Int32>> VariableValueRenderers_CreateOrUpdateVariableValueRendererAsync(
                String Variable_Name,
                String Render_Text,
                Nullable<Int32> Application_Id = default(Nullable<Int32>),
                Nullable<Int32> ApplicationGroup_Id = default(Nullable<Int32>),
                Nullable<Int32> VariableValueRenderer_Id = default(Nullable<Int32>)
            )
            {
                var procedure = "VariableValueRenderers_CreateOrUpdateVariableValueRenderer";
                var parameters = new GenericDbParameter[] 
                {
                    new GenericDbParameter("@Variable_Name", DbType.AnsiString, 50, ParameterDirection.Input, Variable_Name),
                    new GenericDbParameter("@Render_Text", DbType.String, -1, ParameterDirection.Input, Render_Text),
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ApplicationGroup_Id),
                    new GenericDbParameter("@VariableValueRenderer_Id", DbType.Int32, 0, ParameterDirection.InputOutput, VariableValueRenderer_Id),
                };

                return await this.ExecuteScalarAsync<Nullable<Int32>>(procedure, parameters, 4);
            }

            /// <summary>
            /// Runs VariableValueRenderers_DeleteVariableValueRenderer with the id as its only
            /// input. It blocks until ExecuteNonQuery returns.
            /// </summary>
            public void VariableValueRenderers_DeleteVariableValueRenderer(Nullable<Int32> VariableValueRenderer_Id)
            {
                var procedure = "VariableValueRenderers_DeleteVariableValueRenderer";
                var parameters = new GenericDbParameter[] 
                {
                    new GenericDbParameter("@VariableValueRenderer_Id", DbType.Int32, 0, ParameterDirection.Input, VariableValueRenderer_Id),
                };

                this.ExecuteNonQuery(procedure, parameters);
            }

            /// <summary>
            /// Async twin of the renderer delete. It awaits the non-query and returns no value.
            /// </summary>
            public async Task VariableValueRenderers_DeleteVariableValueRendererAsync(Nullable<Int32> VariableValueRenderer_Id)
            {
                var procedure = "VariableValueRenderers_DeleteVariableValueRenderer";
                var parameters = new GenericDbParameter[] 
                {
                    new GenericDbParameter("@VariableValueRenderer_Id", DbType.Int32, 0, ParameterDirection.Input, VariableValueRenderer_Id),
                };

                await this.ExecuteNonQueryAsync(procedure, parameters);
            }

            /// <summary>
            /// Returns the first row of the single-renderer procedure, or the type's default when
            /// there is none. Any extra rows are ignored by FirstOrDefault.
            /// </summary>
            public Tables.VariableValueRenderers_Extended VariableValueRenderers_GetVariableValueRenderer(Nullable<Int32> VariableValueRenderer_Id)
            {
                var procedure = "VariableValueRenderers_GetVariableValueRenderer";
                var parameters = new GenericDbParameter[] 
                {
                    new GenericDbParameter("@VariableValueRenderer_Id", DbType.Int32, 0, ParameterDirection.Input, VariableValueRenderer_Id),
                };

                return this.EnumerateTable<Tables.VariableValueRenderers_Extended>(procedure, parameters).FirstOrDefault();
            }

            /// <summary>
            /// Same as the synchronous lookup, but awaited with ConfigureAwait(false) before taking
            /// the first row of the fetched list.
            /// </summary>
            public async Task<Tables.VariableValueRenderers_Extended> VariableValueRenderers_GetVariableValueRendererAsync(Nullable<Int32> VariableValueRenderer_Id)
            {
                var procedure = "VariableValueRenderers_GetVariableValueRenderer";
                var parameters = new GenericDbParameter[] 
                {
                    new GenericDbParameter("@VariableValueRenderer_Id", DbType.Int32, 0, ParameterDirection.Input, VariableValueRenderer_Id),
                };

                return (await this.ExecuteTableAsync<Tables.VariableValueRenderers_Extended>(procedure, parameters).ConfigureAwait(false)).FirstOrDefault();
            }

            /// <summary>
            /// The first five arguments have no defaults, so callers must pass them even when the
            /// value is null. Only CreateVariables_Indicator and Webhook_Id are optional.
            /// Webhook_Id is InputOutput and is read back after the call, in the same way as the
            /// renderer id.
            /// </summary>
            public Nullable<Int32> Webhooks_CreateOrUpdateWebhook(
                String Webhook_Name,
                Nullable<Int32> Application_Id,
                String Webhook_Configuration,
                Nullable<YNIndicator> Active_Indicator,
                String Plan_Name,
                Nullable<YNIndicator> CreateVariables_Indicator = default(Nullable<YNIndicator>),
                Nullable<Int32> Webhook_Id = default(Nullable<Int32>)
            )
            {
                var procedure = "Webhooks_CreateOrUpdateWebhook";
                // Webhook_Name is a Unicode string of size 255, while Plan_Name is ANSI with size
                // 255. Webhook_Configuration is typed DbType.Xml with size 0. Both indicators go
                // through ?.ToString() into 1-character fixed ANSI strings.
                var parameters = new GenericDbParameter[] 
                {
                    new GenericDbParameter("@Webhook_Name", DbType.String, 255, ParameterDirection.Input, Webhook_Name),
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Webhook_Configuration", DbType.Xml, 0, ParameterDirection.Input, Webhook_Configuration),
                    new GenericDbParameter("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator?.ToString()),
                    new GenericDbParameter("@Plan_Name", DbType.AnsiString, 255, ParameterDirection.Input, Plan_Name),
                    new GenericDbParameter("@CreateVariables_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, CreateVariables_Indicator?.ToString()),
                    new GenericDbParameter("@Webhook_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Webhook_Id),
                };

                this.ExecuteNonQuery(procedure, parameters);

                // Same DBNull guard as the renderer version. Here index 6 is @Webhook_Id, the last
                // of the seven parameters.
                if (Convert.IsDBNull(parameters[6].Value))
                    return null;

                return (Nullable<Int32>)parameters[6].Value;
            }

            public async Task<Nullable<Int32>> Webhooks_CreateOrUpdateWebhookAsync(
                String Webhook_Name,
                Nullable<Int32> Application_Id,
                String Webhook_Configuration,
                Nullable<YNIndicator> Active_Indicator,
                String Plan_Name,
                Nullable<YNIndicator> CreateVariables_Indicator = default(Nullable<YNIndicator>),
                Nullable<Int32> Webhook_Id = default(Nullable<Int32>)
            )
            {
                var procedure = "Webhooks_CreateOrUpdateWebhook";
                var parameters = new GenericDbParameter[] 
                {
                    new GenericDbParameter("@Webhook_Name", DbType.String, 255, ParameterDirection.Input, Webhook_Name),
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Webhook_Configuration", DbType.Xml, 0, ParameterDirection.Input, Webhook_Configuration),
                    new GenericDbParameter("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator?.ToString()),
                    new GenericDbParameter("@Plan_Name", DbType.AnsiString, 255, ParameterDirection.Input, Plan_Name),
                    new GenericDbParameter("@CreateVariables_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, CreateVariables_Indicator?.ToString()),
                    new GenericDbParameter("@Webhook_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Webhook_Id),
                };

                return await this.ExecuteScalarAsync<Nullable<Int32>>(procedure, parameters, 6);
            }

            /// <summary>
            /// Runs Webhooks_DeleteWebhook synchronously with the id as its only input.
            /// </summary>
            public void Webhooks_DeleteWebhook(Nullable<Int32> Webhook_Id)
            {
                var procedure = "Webhooks_DeleteWebhook";
                var parameters = new GenericDbParameter[] 
                {
                    new GenericDbParameter("@Webhook_Id", DbType.Int32, 0, ParameterDirection.Input, Webhook_Id),
                };

                this.ExecuteNonQuery(procedure, parameters);
            }

            /// <summary>
            /// Not marked async: the Task from ExecuteNonQueryAsync is returned directly, so no
            /// state machine is built here. If ExecuteNonQueryAsync throws before returning its
            /// task, the exception reaches the caller at call time instead of inside a Task.
            /// </summary>
            public Task Webhooks_DeleteWebhookAsync(Nullable<Int32> Webhook_Id)
            {
                var procedure = "Webhooks_DeleteWebhook";
                var parameters = new GenericDbParameter[] 
                {
                    new GenericDbParameter("@Webhook_Id", DbType.Int32, 0, ParameterDirection.Input, Webhook_Id),
                };

                return this.ExecuteNonQueryAsync(procedure, parameters);
            }

            /// <summary>
            /// Both keys are optional and both are always sent, with any key left out as null.
            /// Which key Webhooks_GetWebhook matches on is decided by the procedure. The first row,
            /// or the default, is returned.
            /// </summary>
            public Tables.Webhooks_Extended Webhooks_GetWebhook(
                Nullable<Int32> Webhook_Id = default(Nullable<Int32>),
                String Webhook_Name = default(String)
            )
            {
                var procedure = "Webhooks_GetWebhook";
                var parameters = new GenericDbParameter[] 
                {
                    new GenericDbParameter("@Webhook_Id", DbType.Int32, 0, ParameterDirection.Input, Webhook_Id),
                    new GenericDbParameter("@Webhook_Name", DbType.String, 255, ParameterDirection.Input, Webhook_Name),
                };

                return this.EnumerateTable<Tables.Webhooks_Extended>(procedure, parameters).FirstOrDefault();
            }

            /// <summary>
            /// Async twin of Webhooks_GetWebhook. It awaits with ConfigureAwait(false), then takes
            /// the first row of the full list.
            /// </summary>
            public async Task<Tables.Webhooks_Extended> Webhooks_GetWebhookAsync(
                Nullable<Int32> Webhook_Id = default(Nullable<Int32>),
                String Webhook_Name = default(String)
            )
            {
                var procedure = "Webhooks_GetWebhook";
                var parameters = new GenericDbParameter[] 
                {
                    new GenericDbParameter("@Webhook_Id", DbType.Int32, 0, ParameterDirection.Input, Webhook_Id),
                    new GenericDbParameter("@Webhook_Name", DbType.String, 255, ParameterDirection.Input, Webhook_Name),
                };

                return (await this.ExecuteTableAsync<Tables.Webhooks_Extended>(procedure, parameters).ConfigureAwait(false)).FirstOrDefault();
            }

            /// <summary>
            /// Not an iterator: the parameter array is built and EnumerateTable is called as soon
            /// as this method runs, and its result is returned as it is. Whether rows are read
            /// eagerly or lazily therefore depends on EnumerateTable, unlike the yield-based
            /// readers above.
            /// </summary>
            public IEnumerable<Tables.Webhooks_Extended> Webhooks_GetWebhooks(Nullable<YNIndicator> IncludeInactive_Indicator = default(Nullable<YNIndicator>))
            {
                var procedure = "Webhooks_GetWebhooks";
                var parameters = new GenericDbParameter[] 
                {
                    new GenericDbParameter("@IncludeInactive_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInactive_Indicator?.ToString()),
                };

                return this.EnumerateTable<Tables.Webhooks_Extended>(procedure, parameters);
            }

            /// <summary>
            /// Returns ExecuteTableAsync's task without awaiting it, like
            /// Webhooks_DeleteWebhookAsync. A null IncludeInactive_Indicator is sent as a null
            /// value.
            /// </summary>
            public Task<IList<Tables.Webhooks_Extended>> Webhooks_GetWebhooksAsync(Nullable<YNIndicator> IncludeInactive_Indicator = default(Nullable<YNIndicator>))
            {
                var procedure = "Webhooks_GetWebhooks";
                var parameters = new GenericDbParameter[] 
                {
                    new GenericDbParameter("@IncludeInactive_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInactive_Indicator?.ToString()),
                };

                return this.ExecuteTableAsync<Tables.Webhooks_Extended>(procedure, parameters);
            }

            /// <summary>
            /// LastRun_Date is sent as DbType.DateTime exactly as given. No time-zone or Kind
            /// conversion happens here, so the caller decides whether the value is local or UTC.
            /// </summary>
            public void Webhooks_SetLastRunDate(Nullable<Int32> Webhook_Id, Nullable<DateTime> LastRun_Date)
            {
                var procedure = "Webhooks_SetLastRunDate";
                var parameters = new GenericDbParameter[] 
                {
                    new GenericDbParameter("@Webhook_Id", DbType.Int32, 0, ParameterDirection.Input, Webhook_Id),
                    new GenericDbParameter("@LastRun_Date", DbType.DateTime, 0, ParameterDirection.Input, LastRun_Date),
                };

                this.ExecuteNonQuery(procedure, parameters);
            }

            /// <summary>
            /// System.Threading.Tasks.Task is the same type as the Task used elsewhere in this
            /// file. The non-query task is returned unawaited.
            /// </summary>
            public System.Threading.Tasks.Task Webhooks_SetLastRunDateAsync(Nullable<Int32> Webhook_Id, Nullable<DateTime> LastRun_Date)
            {
                var procedure = "Webhooks_SetLastRunDate";
                var parameters = new GenericDbParameter[] 
                {
                    new GenericDbParameter("@Webhook_Id", DbType.Int32, 0, ParameterDirection.Input, Webhook_Id),
                    new GenericDbParameter("@LastRun_Date", DbType.DateTime, 0, ParameterDirection.Input, LastRun_Date),
                };

                return this.ExecuteNonQueryAsync(procedure, parameters);
            }
        }

        public static partial class Outputs
        {
            /// <summary>
            /// Pairs a list of Applications_Extended rows with a list of Deployables_Extended rows.
            /// The class has no logic, and both lists stay null until set.
            /// </summary>
            public sealed class Applications_GetApplication
            {
                public IList<Tables.Applications_Extended> Applications_Extended { get; set; }
                public IList<Tables.Deployables_Extended> Deployables_Extended { get; set; }
            }

            /// <summary>
            /// Holds four independent lists of configuration-file row types. Each list stays null
            /// until assigned, so readers must check before enumerating.
            /// </summary>
            public sealed class ConfigurationFiles_GetConfigurationFile
            {
                public IList<Tables.ConfigurationFiles_Extended> ConfigurationFiles_Extended { get; set; }
                public IList<Tables.ConfigurationFileInstances_Extended> ConfigurationFileInstances_Extended { get; set; }
                public IList<Tables.ConfigurationFileVersions_Combined> ConfigurationFileVersions_Combined { get; set; }
                public IList<Tables.ConfigurationFileVersions_ModifiedInstances> ConfigurationFileVersions_ModifiedInstances { get; set; }
            }

            public sealed partial class ConfigurationFiles_GetConfigurationFiles
            {
                /// <summary>
                /// Single list of ConfigurationFiles_Extended rows. It is null until assigned.
                /// </summary>
                public IList<Tables.ConfigurationFiles_Extended> ConfigurationFiles_Extended { get; set; }
            }
        }
    }
}
