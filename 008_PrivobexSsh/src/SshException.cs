namespace Privobex.Ssh
{
    using System;
    using System.Runtime.Serialization;
    using System.Security.Permissions;

    /// <summary>
    /// Thrown when the SSH library encounters an error.
    /// </summary>
    [Serializable]
    public class SshException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SshException"/> class.
        /// </summary>
        public SshException()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="SshException"/> class.
        /// </summary>
        /// <param name="errorCode">LIBSSH2 error code associated with this exception.</param>
        public SshException(int errorCode)
        {
            // Without a message, the base Exception supplies its default text.
            this.SshErrorCode = errorCode;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="SshException"/> class.
        /// </summary>
        /// <param name="errorCode">LIBSSH2 error code associated with this exception.</param>
        /// <param name="message">Message associated with this exception.</param>
        public SshException(int errorCode, string message)
            : base(message)
        {
            this.SshErrorCode = errorCode;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="SshException"/> class.
        /// </summary>
        /// <param name="message">Message associated with this exception.</param>
        public SshException(string message)
            : base(message)
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="SshException"/> class.
        /// </summary>
        /// <param name="message">Message associated with this exception.</param>
        /// <param name="inner">Inner exception associated with this exception.</param>
        public SshException(string message, Exception inner)
            : base(message, inner)
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="SshException"/> class with serialized data.
        /// </summary>
        /// <param name="info">The object that holds the serialized object data. </param>
        /// <param name="context">The contextual information about the source or destination.</param>
        /// <exception cref="System.ArgumentNullException">The info parameter is null.</exception>
        /// <exception cref="System.Runtime.Serialization.SerializationException">The class name is null or System.Exception.HResult is zero (0).</exception>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        protected SshException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Reads the value written under the same key in GetObjectData; a stream without it
            // throws.
            this.SshErrorCode = info.GetInt32("SshErrorCode");
        }

        /// <summary>
        /// Gets the SSH error code associated with this exception.
        /// </summary>
        public int SshErrorCode { get; }

        /// <summary>
        /// Throws when a native session or channel handle is missing.
        /// </summary>
        /// <param name="handle">libssh2 handle to check.</param>
        internal static void CheckConnectedOrOpen(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                throw new SshException("The SSH session is not connected or open.");
        }

        /// <summary>
        /// Sets the SerializationInfo object with the file name, class name, error code, and additional exception information.
        /// </summary>
        /// <param name="info">The object that holds the serialized object data.</param>
        /// <param name="context">The contextual information about the source or destination.</param>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // Derived types add their own fields after this call.
            info.AddValue("SshErrorCode", this.SshErrorCode);
        }
    }
}
