/*
 * Argument error raised when a required argument was not supplied, defaulting to a generic
 * message.
 */
using System;
using System.Runtime.Serialization;

namespace Privobex.Extensibility.VariableFunctions
{
    [Serializable]
    public class VariableFunctionArgumentMissingException : VariableFunctionArgumentException
    {
        public VariableFunctionArgumentMissingException() : base("A required argument is missing.") { }
        /// <summary>
        /// Quotes the name, so argument "count" gives: Missing argument "count".
        /// </summary>
        public VariableFunctionArgumentMissingException(string argumentName) : base("Missing argument \"" + argumentName + "\"") { }

        protected VariableFunctionArgumentMissingException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
