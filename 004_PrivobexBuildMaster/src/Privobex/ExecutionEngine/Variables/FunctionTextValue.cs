using System.Collections.Generic;

namespace Privobex.ExecutionEngine.Variables
{
    /// <summary>
    /// A call such as $name(a, b); each argument is one fragment.
    /// </summary>
    public sealed class FunctionTextValue : TextValueFragment
    {
        public FunctionTextValue(RuntimeVariableName functionName, IList<TextValueFragment> arguments)
        {
            this.FunctionName = functionName;
            this.Arguments = arguments;
        }

        public RuntimeVariableName FunctionName { get; }
        public IList<TextValueFragment> Arguments { get; }

        public override string ToString() => this.FunctionName + "(" + string.Join(", ", this.Arguments) + ")";
    }
}
