/*
 * Wraps a BuildMaster context so that configuration file templates resolve variables in a fixed
 * order: first the caller's replacement dictionary, then the wrapped context, then cascaded
 * BuildMaster variables. Create picks one of two nested subclasses, so the result implements
 * IVariableEvaluationContext exactly when the wrapped context does, and callers can test for that
 * with a type check. Both subclasses share the fields set by the base constructor, which casts the
 * context to each variable interface once; either cast may yield null.
 */
using System.Collections.Generic;
using Privobex.BuildMaster.Extensibility;
using Privobex.BuildMaster.Extensibility.Variables;
using Privobex.BuildMaster.Variables;
using Privobex.ExecutionEngine;
using Privobex.ExecutionEngine.Variables;
using Privobex.Extensibility.VariableFunctions;

namespace Privobex.BuildMaster.ConfigurationFiles
{
    internal abstract class ConfigurationFileVariableEvaluationContext : ILegacyVariableEvaluationContext
    {
        private readonly IVariableEvaluationContext variableContext;
        private readonly ILegacyVariableEvaluationContext legacyContext;
        private readonly IGenericBuildMasterContext context;
        private readonly IDictionary<string, string> templateReplacements;

        public ConfigurationFileVariableEvaluationContext(IGenericBuildMasterContext context, IDictionary<string, string> templateReplacements)
        {
            this.context = context;
            this.variableContext = context as IVariableEvaluationContext;
            this.legacyContext = context as ILegacyVariableEvaluationContext;
            // Substituting an empty dictionary for null lets every lookup call ContainsKey without
            // a null check. Key matching follows whatever comparer the caller's dictionary uses.
            this.templateReplacements = templateReplacements ?? new Dictionary<string, string>();
        }

        internal static ConfigurationFileVariableEvaluationContext Create(IGenericBuildMasterContext context, IDictionary<string, string> templateReplacements)
        {
            if (context is IVariableEvaluationContext)
            {
                return new VariableAndLegacyVariableContext(context, templateReplacements);
            }
            else
            {
                return new LegacyVariableContext(context, templateReplacements);
            }
        }

        /// <summary>
        /// Returns null when BuildMasterVariable.GetCascadedVariable returns null. The flag
        /// arguments are passed through to it unchanged.
        /// </summary>
        private RuntimeValue? GetCascadedVariable(string variableName)
        {
            return BuildMasterVariable.GetCascadedVariable(variableName, this.context, true, null, true, true)?.Value;
        }
        /// <summary>
        /// A template replacement always wins. When a legacy context exists, its answer is final
        /// even if it is null, so the cascaded lookup runs only for contexts without the legacy
        /// interface.
        /// </summary>
        string ILegacyVariableEvaluationContext.GetVariableValue(string variableName)
        {
            if (this.templateReplacements.ContainsKey(variableName))
            {
                return this.templateReplacements[variableName];
            }

            if (this.legacyContext != null)
            {
                return this.legacyContext.GetVariableValue(variableName);
            }

            var result = this.GetCascadedVariable(variableName);
            return result?.AsString();
        }

        IGenericBuildMasterContext ILegacyVariableEvaluationContext.GenericContext => this.context;

        /// <summary>
        /// Returns null when the wrapped context lacks the legacy interface, so a missing function
        /// and an unsupported context look the same to callers.
        /// </summary>
        VariableFunction ILegacyVariableEvaluationContext.GetFunction(string functionName)
        {
            return this.legacyContext?.GetFunction(functionName);
        }

        VariableFunction ILegacyVariableEvaluationContext.GetFunctionByAlias(string functionAlias)
        {
            return this.legacyContext?.GetFunctionByAlias(functionAlias);
        }

        // this was implemented as subclasses so that the customer could still figure out if variableContext was null.
        private sealed class LegacyVariableContext : ConfigurationFileVariableEvaluationContext
        {
            internal LegacyVariableContext(IGenericBuildMasterContext context, IDictionary<string, string> templateReplacements)
                : base(context, templateReplacements)
            {
            }
        }
        private sealed class VariableAndLegacyVariableContext : ConfigurationFileVariableEvaluationContext, IVariableEvaluationContext
        {
            internal VariableAndLegacyVariableContext(IGenericBuildMasterContext context, IDictionary<string, string> templateReplacements)
                : base(context, templateReplacements)
            {
            }

            /// <summary>
            /// Blocks on the async call. variableContext is not null here, because Create builds
            /// this subclass only for contexts that implement IVariableEvaluationContext.
            /// </summary>
            RuntimeValue? IVariableEvaluationContext.TryEvaluateFunction(RuntimeVariableName functionName, IList<RuntimeValue> arguments)
            {
                return variableContext?.TryEvaluateFunctionAsync(functionName, arguments).GetAwaiter().GetResult();
            }
            System.Threading.Tasks.Task<RuntimeValue?> IVariableEvaluationContext.TryEvaluateFunctionAsync(RuntimeVariableName functionName, IList<RuntimeValue> arguments)
            {
                return this.variableContext?.TryEvaluateFunctionAsync(functionName, arguments);
            }
            /// <summary>
            /// A matching replacement string is returned as a RuntimeValue through conversion.
            /// Otherwise, a null from the wrapped context falls back to the cascaded lookup, unlike
            /// the legacy path. For example, a name that is in neither the dictionary nor the
            /// wrapped context, but is defined as a cascaded variable, still resolves here.
            /// </summary>
            RuntimeValue? IVariableEvaluationContext.TryGetVariableValue(RuntimeVariableName variableName)
            {
                if (this.templateReplacements.ContainsKey(variableName.Name))
                {
                    return this.templateReplacements[variableName.Name];
                }

                return this.variableContext?.TryGetVariableValue(variableName) ?? this.GetCascadedVariable(variableName.Name);
            }
        }
    }
}
