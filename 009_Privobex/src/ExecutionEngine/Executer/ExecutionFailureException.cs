using System;
using System.Runtime.Serialization;

namespace Privobex.ExecutionEngine.Executer
{
    /// <summary>
    /// Raised to fail the current execution with a message meant for its log.
    /// </summary>
    [Serializable]
    public class ExecutionFailureException : Exception
    {
        public ExecutionFailureException(string message) : base(message) { }

        protected ExecutionFailureException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
