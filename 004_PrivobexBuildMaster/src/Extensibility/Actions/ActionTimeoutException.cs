using System;

namespace Privobex.BuildMaster.Extensibility.Actions
{
    ///<summary>
    ///The exception that is thrown by an operation that has not met its specified timeout.
    ///</summary>
    [Serializable]
    public sealed class ActionTimeoutException : Exception
    {
        ///<summary>Initializes a new instance of the ActionTimeoutException class.</summary>
        public ActionTimeoutException()
        {

        }
        /// <summary>
        /// Rebuilds the exception during deserialization, letting it cross application domains;
        /// private suffices because the class is sealed.
        /// </summary>
        private ActionTimeoutException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {

        }
    }
}
