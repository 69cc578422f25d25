/*
 * Wraps a variable value together with the scope it applies to, built from raw text, from a
 * prebuilt value, or from one of four kinds of database row. Text is decoded into UnprocessedValue
 * and parsed into Value by its value type: scalars are kept verbatim, while vectors and maps are
 * parsed into nested runtime values. GetVariablesAccessibleFromScope streams the build, release
 * and scoped variables that apply to a context. GetCascadedVariable ranks those candidates, plus
 * any extras, by scope and environment depth and returns the single winner for a name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Domains;
using static Privobex.BuildMaster.Data.Tables;
using Privobex.BuildMaster.Extensibility;
using Privobex.Data;
using Privobex.ExecutionEngine;
using Privobex.ExecutionEngine.Executer;
using Privobex.ExecutionEngine.Variables;

namespace Privobex.BuildMaster.Variables
{
    /// <summary>
    /// Represents a variable that is stored in the BuildMaster database.
    /// </summary>
    public sealed class BuildMasterVariable : IRuntimeVariable
    {
        /// <summary>
        /// Infers the value type from the text's prefix, then stores and parses the value as the
        /// constructor below does.
        /// </summary>
        public BuildMasterVariable(string name, string value, BuildMasterVariableScope scope, bool sensitive)
            : this(InferName(name, value), value, scope, sensitive)
        {
        }
        /// <summary>
        /// Keeps the raw text in UnprocessedValue and stores the parsed form in Value.
        /// </summary>
        public BuildMasterVariable(RuntimeVariableName name, string value, BuildMasterVariableScope scope, bool sensitive)
        {
            this.Name = name;
            this.Scope = scope;
            this.Sensitive = sensitive;

            this.UnprocessedValue = value;
            this.Value = GetProcessedValue(value, this.Name.Type);
        }
        /// <summary>
        /// Takes an already-built value, so UnprocessedValue stays null.
        /// </summary>
        public BuildMasterVariable(RuntimeVariableName name, RuntimeValue value, BuildMasterVariableScope scope, bool sensitive)
        {
            this.Name = name;
            this.Scope = scope;
            this.Sensitive = sensitive;
            this.UnprocessedValue = null;
            this.Value = value;
        }

        /// <summary>
        /// Stored bytes are decoded as UTF-8 and parsed according to the row's value-type code;
        /// Sensitive and every scope ID keep their defaults.
        /// </summary>
        public BuildMasterVariable(ReleaseVariables variable)
        {
            if (variable == null)
                throw new ArgumentNullException(nameof(variable));

            var type = GetRuntimeValueType(variable.ValueType_Code);

            this.Name = new RuntimeVariableName(variable.Variable_Name, type);
            this.UnprocessedValue = TalroVel.UTF8Encoding.GetString(variable.Variable_Value);
            this.Value = GetProcessedValue(this.UnprocessedValue, type);
            this.Scope = BuildMasterVariableScope.Release;
        }
        public BuildMasterVariable(BuildVariables variable)
        {
            if (variable == null)
                throw new ArgumentNullException("variable");

            var type = GetRuntimeValueType(variable.ValueType_Code);

            this.Name = new RuntimeVariableName(variable.Variable_Name, type);
            this.UnprocessedValue = TalroVel.UTF8Encoding.GetString(variable.Variable_Value);
            this.Value = GetProcessedValue(this.UnprocessedValue, type);
            this.Scope = BuildMasterVariableScope.Package;
        }
        /// <summary>
        /// Copies the row's scope IDs and flags, then derives Scope from which IDs are present.
        /// </summary>
        public BuildMasterVariable(Tables.Variables variable)
        {
            if (variable == null)
                throw new ArgumentNullException("variable");

            this.Id = variable.Variable_Id;
            this.Name = new RuntimeVariableName(variable.Variable_Name, GetRuntimeValueType(variable.ValueType_Code));
            this.EnvironmentId = variable.Environment_Id;
            this.ServerRoleId = variable.ServerRole_Id;
            this.ServerId = variable.Server_Id;
            this.ApplicationGroupId = variable.ApplicationGroup_Id;
            this.ApplicationId = variable.Application_Id;
            this.DeployableId = variable.Deployable_Id;
            this.Sensitive = variable.Sensitive_Indicator;
            this.EvaluateVariables = variable.EvaluateVariables_Indicator;
            this.UnprocessedValue = TalroVel.UTF8Encoding.GetString(variable.Variable_Value);
            this.Value = GetProcessedValue(this.UnprocessedValue, this.Name.Type);

            // Each non-null scope ID ORs in its flag. For example, a row with Environment_Id and
            // Application_Id set gets Environment | Application. A row with none of them set
            // leaves the value null, which becomes Global.
            BuildMasterVariableScope? scope = null;
            if (EnvironmentId != null)
                scope = scope.GetValueOrDefault() | BuildMasterVariableScope.Environment;
            if (ServerRoleId != null)
                scope = scope.GetValueOrDefault() | BuildMasterVariableScope.ServerRole;
            if (ServerId != null)
                scope = scope.GetValueOrDefault() | BuildMasterVariableScope.Server;
            if (ApplicationGroupId != null)
                scope = scope.GetValueOrDefault() | BuildMasterVariableScope.ApplicationGroup;
            if (ApplicationId != null)
                scope = scope.GetValueOrDefault() | BuildMasterVariableScope.Application;
            if (DeployableId != null)
                scope = scope.GetValueOrDefault() | BuildMasterVariableScope.Deployable;

            this.Scope = scope ?? BuildMasterVariableScope.Global;
        }
        /// <summary>
        /// Scoped as Deployment; like the build and release forms, it carries no scope IDs and
        /// Sensitive stays false.
        /// </summary>
        public BuildMasterVariable(DeploymentVariables variable)
        {
            var type = GetRuntimeValueType(variable.ValueType_Code);

            this.Name = new RuntimeVariableName(variable.Variable_Name, type);
            this.UnprocessedValue = TalroVel.UTF8Encoding.GetString(variable.Variable_Value);
            this.Value = GetProcessedValue(this.UnprocessedValue, type);
            this.Scope = BuildMasterVariableScope.Deployment;
        }

        public int? ApplicationGroupId { get; } = null;
        public int? ApplicationId { get; } = null;
        public int? DeployableId { get; } = null;
        public RuntimeVariableName Name { get; }
        public RuntimeValue Value { get; }
        public BuildMasterVariableScope Scope { get; }
        public string UnprocessedValue { get; }
        public bool Sensitive { get; }
        public bool EvaluateVariables { get; }
        public int Id { get; }
        public int? ServerId { get; } = null;
        public int? EnvironmentId { get; } = null;
        public int? ServerRoleId { get; } = null;
        /// <summary>
        /// True when more than one flag is set. x &amp; (x - 1) clears the lowest set bit: flags
        /// 0b0101 give 0b0100, which is nonzero, while a single flag such as 0b0100 gives 0.
        /// </summary>
        public bool HasMultipleScopes => this.Scope > BuildMasterVariableScope.Global && (this.Scope & (this.Scope - 1)) != 0;

        public override string ToString() => $"{this.Name?.ToString()} = {this.Value.ToString()}";

        /// <summary>
        /// Lazily yields build variables, then release variables, then the configured variables
        /// that the query finds for the context's scope IDs. The database context opens on first
        /// enumeration and is disposed when enumeration ends or the enumerator is disposed, so each
        /// enumeration queries again.
        /// </summary>
        public static IEnumerable<BuildMasterVariable> GetVariablesAccessibleFromScope(IBuildMasterContext context, string variableName = null, bool? expandRolesAndEnvironments = default(bool?), bool? includeSystemVariables = default(bool?))
        {
            if (context == null)
            {
                context = new SimpleBuildMasterContext(context, null, null, null, null);
            }

            using (var data = new DB.Context())
            {
                if (context.BuildId != null)
                {
                    foreach (var variable in data.Variables_GetBuildVariables(context.BuildId))
                        yield return new BuildMasterVariable(variable);
                }

                if (context.ReleaseId != null)
                {
                    foreach (var variable in data.Variables_GetReleaseVariables(context.ReleaseId))
                        yield return new BuildMasterVariable(variable);
                }

                // Only this query receives variableName and the two flags; the build and release
                // variables above are yielded unfiltered.
                var variables = data.Variables_GetVariablesAccessibleFromScope(
                    Environment_Id: context.EnvironmentId,
                    ServerRole_Id: context.ServerRoleId,
                    Server_Id: context.ServerId,
                    ApplicationGroup_Id: context.ApplicationGroupId,
                    Application_Id: context.ApplicationId,
                    Deployable_Id: context.DeployableId,
                    Variable_Name: variableName,
                    ExpandRolesAndEnvironments_Indicator: (YNIndicator?)expandRolesAndEnvironments,
                    IncludeSystemVariables_Indicator: (YNIndicator?)includeSystemVariables);

                foreach (var variable in variables)
                    yield return new BuildMasterVariable(variable);
            }
        }
        /// <summary>
        /// Returns the single variable that applies for a name, or null when nothing matches.
        /// Candidates are matched case-insensitively. The largest Scope value wins, and since
        /// OR-ing flags never lowers the number, combined scopes outrank their parts. Among equal
        /// scopes, the variable whose environment has the most ancestors wins.
        /// </summary>
        public static BuildMasterVariable GetCascadedVariable(string variableName, IBuildMasterContext context, bool? expandRolesAndEnvironments = null, IEnumerable<BuildMasterVariable> additionalVariables = null, bool? includeSystemVariables = null, bool includeLegacyVariables = false)
        {
            if (string.IsNullOrEmpty(variableName))
                throw new ArgumentNullException(nameof(variableName));

            // The tree loads every environment from the database, so it is built only if some
            // candidate actually needs an environment depth.
            var environmentTree = new Lazy<EnvironmentTree>();

            int GetEnvironmentLevel(BuildMasterVariable variable)
            {
                // Depth counts only when expansion is on and the variable is environment-scoped.
                // For example, DEV under QA under STAGE gives 3, which beats a STAGE-scoped
                // variable's 1.
                return (expandRolesAndEnvironments == true && variable.EnvironmentId != null) ? environmentTree.Value.GetAncestorCount(variable.EnvironmentId) : 0;
            }

            // The name is filtered again here because the extra variables and the build and
            // release variables arrive unfiltered by name.
            return GetVariablesAccessibleFromScope(context, variableName, expandRolesAndEnvironments, includeSystemVariables)
                .Concat(additionalVariables ?? Enumerable.Empty<BuildMasterVariable>())
                .Where(v => string.Equals(v.Name.Name, variableName, StringComparison.OrdinalIgnoreCase))
                .OrderByDescending(v => v.Scope)
                .ThenByDescending(v => GetEnvironmentLevel(v))
                .FirstOrDefault();
        }

        /// <summary>
        /// Text starting with @( is treated as a vector and %( as a map; anything else, including
        /// null, is a scalar.
        /// </summary>
        private static RuntimeVariableName InferName(string name, string value)
        {
            if (value?.StartsWith("@(") == true)
                return new RuntimeVariableName(name, RuntimeValueType.Vector);
            else if (value?.StartsWith("%(") == true)
                return new RuntimeVariableName(name, RuntimeValueType.Map);
            else
                return new RuntimeVariableName(name, RuntimeValueType.Scalar);
        }
        /// <summary>
        /// Maps the stored value-type code to the matching runtime value type.
        /// </summary>
        private static RuntimeValueType GetRuntimeValueType(string code)
        {
            return AH.Switch<string, RuntimeValueType>(code)
                .Case(VariableValueType.Scalar, RuntimeValueType.Scalar)
                .Case(VariableValueType.Vector, RuntimeValueType.Vector)
                .Case(VariableValueType.Map, RuntimeValueType.Map)
                .End();
        }

        /// <summary>
        /// Converts a parsed text value recursively: arrays become vectors of converted items, maps
        /// keep their keys with converted values, and literals become scalars.
        /// </summary>
        private static RuntimeValue GetProcessedValue(TextValueFragment value)
        {
            if (value is ArrayTextValue arrayValue)
            {
                return new RuntimeValue(arrayValue.Items.Select(i => GetProcessedValue(i)));
            }
            else if (value is MapTextValue mapValue)
            {
                return new RuntimeValue(mapValue.Map.ToDictionary(v => v.Key, v => GetProcessedValue(v.Value)));
            }
            else if (value is LiteralTextValue literalValue)
            {
                return new RuntimeValue(literalValue.Text);
            }
            else
            {
                // Any other fragment kind becomes a scalar message naming its type instead of an
                // exception.
                return "<" + value.GetType().Name + " is invalid>";
            }
        }
        private static RuntimeValue GetProcessedValue(string unprocessedValue, RuntimeValueType type)
        {
            // Scalars are stored verbatim, so text such as @(a) in a scalar variable is never
            // parsed.
            if (type == RuntimeValueType.Scalar)
            {
                return new RuntimeValue(unprocessedValue);
            }
            else
            {
                // Vector and map text is parsed, and the result is converted by the fragment
                // overload above.
                return GetProcessedValue(ProcessedString.Parse(unprocessedValue).Value);
            }
        }

        /// <summary>
        /// Explicit interface implementation, so callers holding only the interface get the
        /// already-processed Value.
        /// </summary>
        RuntimeValue IRuntimeVariable.GetValue() => this.Value;
    }
}
