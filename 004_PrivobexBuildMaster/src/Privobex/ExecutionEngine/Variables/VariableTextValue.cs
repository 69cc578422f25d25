namespace Privobex.ExecutionEngine.Variables
{
    /// <summary>
    /// A reference such as $name, @name or %name.
    /// </summary>
    public sealed class VariableTextValue : TextValueFragment
    {
        public VariableTextValue(RuntimeVariableName variableName)
        {
            this.VariableName = variableName;
        }

        public RuntimeVariableName VariableName { get; }

        public override string ToString() => this.VariableName.ToString();
    }
}
