/*
 * Serializable exception with a fixed message that hides its stack trace, source and help link by
 * returning empty strings, and whose setters discard any value.
 */
using System;

namespace Privobex.BuildMaster.Web
{
    [Serializable]
    public sealed class UnauthorizedClientException : Exception
    {
        public UnauthorizedClientException()
        { 
        }
        private UnauthorizedClientException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override string StackTrace => string.Empty;
        public override string Source { get { return string.Empty; } set { } }
        public override string HelpLink { get { return string.Empty; } set { } }
        public override string Message => "Client has not been authorized to access this service.";
    }
}
