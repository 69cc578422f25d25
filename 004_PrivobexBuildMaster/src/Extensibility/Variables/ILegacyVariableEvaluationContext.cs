using Privobex.Extensibility.VariableFunctions;

namespace Privobex.BuildMaster.Extensibility.Variables
{
    /// <summary>
    /// Represents a collection of variables used in the evaluation of variables, variable functions,
    /// and templates.
    /// </summary>
    public interface ILegacyVariableEvaluationContext
    {
        /// <summary>
        /// Gets the generic BuildMaster context being evaluated (either IBuildImporterContext, IDeploymentContext, or IExecutionContext).
        /// </summary>
        IGenericBuildMasterContext GenericContext { get; }

        /// <summary>
        /// Gets the value of the specified variable.
        /// </summary>
        /// <param name="variableName">Name of the #variable to retrieve.</param>
        /// <returns>The value of the variable or null if the variable does not exist.</returns>
        string GetVariableValue(string variableName);

        /// <summary>
        /// Looks up a variable function by name or by alias; can return null when none exists.
        /// </summary>
        VariableFunction GetFunction(string functionName);
        VariableFunction GetFunctionByAlias(string functionAlias);
    }
}
