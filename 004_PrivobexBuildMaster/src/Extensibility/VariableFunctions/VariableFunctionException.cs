/*
 * Serializable root of the variable function exceptions, offering the standard message,
 * inner-exception and serialization constructors, with no message of its own by default.
 */
using System;
using System.Runtime.Serialization;

namespace Privobex.Extensibility.VariableFunctions
{
    [Serializable]
    public class VariableFunctionException : Exception
    {
        public VariableFunctionException() { }
        public VariableFunctionException(string message) : base(message) { }
        public VariableFunctionException(string message, Exception inner) : base(message, inner) { }

        protected VariableFunctionException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
