using System;

namespace Privobex.BuildMaster.Extensibility.Actions
{
    /// <summary>
    /// Indicates that there was an error executing an Action and it cannot be continued.
    /// </summary>
    [Serializable]
    public sealed class UnrecoverableActionErrorException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the UnrecoverableActionErrorException class.
        /// </summary>
        public UnrecoverableActionErrorException()
            : base()
        {
        }
        /// <summary>
        /// Lets the formatter rebuild the exception when it crosses a serialization boundary.
        /// Private is enough because the formatter finds it by reflection.
        /// </summary>
        private UnrecoverableActionErrorException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
