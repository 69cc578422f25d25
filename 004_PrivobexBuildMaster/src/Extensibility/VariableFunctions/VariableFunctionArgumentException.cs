/*
 * Variable function error for bad argument values, with a default message and a form that appends
 * the argument name to the given message.
 */
using System;
using System.Runtime.Serialization;

namespace Privobex.Extensibility.VariableFunctions
{
    [Serializable]
    public class VariableFunctionArgumentException : VariableFunctionException
    {
        public VariableFunctionArgumentException() : base("An argument has an invalid value.") { }
        public VariableFunctionArgumentException(string message) : base(message) { }
        /// <summary>
        /// With message "Bad value." and name "x" this yields "Bad value. Argument name: x".
        /// </summary>
        public VariableFunctionArgumentException(string message, string argumentName) : base(message + " Argument name: " + argumentName) { }
        public VariableFunctionArgumentException(string message, Exception inner) : base(message, inner) { }
        protected VariableFunctionArgumentException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
