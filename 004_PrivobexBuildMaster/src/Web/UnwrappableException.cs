/*
 * Serializable exception whose message, stack trace and source come from strings passed to its
 * constructor rather than from a real throw, so a remote failure can be rethrown locally.
 */
using System;

namespace Privobex.BuildMaster.Web
{
    [Serializable]
    public sealed class UnwrappableException : Exception
    {
        private string _message;
        private string _stackTrace;
        private string _source;

        /// <summary>
        /// Leaves all three fields null, as the deserialization constructor also does, so the
        /// overridden properties return null.
        /// </summary>
        public UnwrappableException()
        { 
        }
        public UnwrappableException(string message, string stackTrace, string source)
        {
            _message = message;
            _stackTrace = stackTrace;
            _source = source;
        }
        private UnwrappableException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override string Message => _message;
        public override string StackTrace => _stackTrace;
        public override string Source => _source;
    }
}
