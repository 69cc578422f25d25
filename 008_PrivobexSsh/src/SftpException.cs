namespace Privobex.Ssh
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Thrown when the SFTP channel encounters an error.
    /// </summary>
    [Serializable]
    public class SftpException : SshException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SftpException"/> class.
        /// </summary>
        public SftpException()
            : base(Libssh2.NativeMethods.LIBSSH2_ERROR_SFTP_PROTOCOL)
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="SftpException"/> class.
        /// </summary>
        /// <param name="errorCode">SFTP error code associated with this exception.</param>
        public SftpException(int errorCode)
            : base(Libssh2.NativeMethods.LIBSSH2_ERROR_SFTP_PROTOCOL)
        {
            // SshErrorCode is always -31 for this type, so SFTP failures can be told apart from
            // other SSH errors while the server's code is kept here.
            this.SftpErrorCode = errorCode;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="SftpException"/> class.
        /// </summary>
        /// <param name="errorCode">SFTP error code associated with this exception.</param>
        /// <param name="message">Message associated with this exception.</param>
        public SftpException(int errorCode, string message)
            : base(Libssh2.NativeMethods.LIBSSH2_ERROR_SFTP_PROTOCOL, message)
        {
            this.SftpErrorCode = errorCode;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="SftpException"/> class.
        /// </summary>
        /// <param name="message">Message associated with this exception.</param>
        public SftpException(string message)
            : base(Libssh2.NativeMethods.LIBSSH2_ERROR_SFTP_PROTOCOL, message)
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="SftpException"/> class.
        /// </summary>
        /// <param name="message">Message associated with this exception.</param>
        /// <param name="inner">Inner exception associated with this exception.</param>
        public SftpException(string message, Exception inner)
            : base(message, inner)
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="SftpException"/> class with serialized data.
        /// </summary>
        /// <param name="info">The object that holds the serialized object data. </param>
        /// <param name="context">The contextual information about the source or destination.</param>
        /// <exception cref="System.ArgumentNullException">The info parameter is null.</exception>
        /// <exception cref="System.Runtime.Serialization.SerializationException">The class name is null or System.Exception.HResult is zero (0).</exception>
        protected SftpException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The key must match the one written in GetObjectData, or deserialization throws.
            this.SftpErrorCode = info.GetInt32("SftpErrorCode");
        }

        /// <summary>
        /// Gets the SFTP error code associated with this exception.
        /// </summary>
        public int SftpErrorCode { get; }

        /// <summary>
        /// Sets the SerializationInfo object with the file name, class name, error code, and additional exception information.
        /// </summary>
        /// <param name="info">The object that holds the serialized object data.</param>
        /// <param name="context">The contextual information about the source or destination.</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base writes its own fields, including SshErrorCode, before this adds the SFTP
            // code.
            base.GetObjectData(info, context);
            info.AddValue("SftpErrorCode", this.SftpErrorCode);
        }
    }
}
