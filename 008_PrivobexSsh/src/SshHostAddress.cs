namespace Privobex.Ssh
{
    using System;

    /// <summary>
    /// Contains the host address of an SSH server.
    /// </summary>
    [Serializable]
    public sealed class SshHostAddress
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SshHostAddress"/> class.
        /// </summary>
        /// <param name="hostName">Address of the host, which could be a fully-qualified name or an IP address.</param>
        /// <param name="port">Port to connect to.</param>
        /// <param name="hostKeyHash">Optional MD5 or SHA1 hostkey fingerprint.</param>
        public SshHostAddress(string hostName, int port, byte[] hostKeyHash)
        {
            // Blank or whitespace host names are rejected as if null.
            if (string.IsNullOrWhiteSpace(hostName))
                throw new ArgumentNullException(nameof(hostName));
            // Valid TCP ports run 1 to 65535.
            if (port <= 0 || port > 65535)
                throw new ArgumentOutOfRangeException(nameof(port));
            // An MD5 fingerprint is 16 bytes and SHA1 is 20; null skips host key checking at this
            // level.
            if (hostKeyHash != null && hostKeyHash.Length != 16 && hostKeyHash.Length != 20)
                throw new ArgumentException("Host key hash must be either 16 bytes (for MD5) or 20 bytes (for SHA1).");

            this.HostName = hostName;
            this.Port = port;
            // The array is kept by reference, so changes the caller makes afterwards are seen
            // here.
            this.HostKeyHash = hostKeyHash;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="SshHostAddress"/> class.
        /// </summary>
        /// <param name="hostName">Address of the host, which could be a fully-qualified name or an IP address.</param>
        /// <param name="hostKeyHash">Optional MD5 or SHA1 hostkey fingerprint.</param>
        public SshHostAddress(string hostName, byte[] hostKeyHash)
            : this(hostName, 22, hostKeyHash)
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="SshHostAddress"/> class.
        /// </summary>
        /// <param name="hostName">Address of the host, which could be a fully-qualified name or an IP address.</param>
        /// <param name="port">Port to connect to.</param>
        public SshHostAddress(string hostName, int port)
            : this(hostName, port, null)
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="SshHostAddress"/> class.
        /// </summary>
        /// <param name="hostName">Address of the host, which could be a fully-qualified name or an IP address.</param>
        public SshHostAddress(string hostName)
            : this(hostName, 22, null)
        {
        }

        /// <summary>
        /// Gets the name of the host, which could be a fully-qualified name or an IP address.
        /// </summary>
        public string HostName { get; }

        /// <summary>
        /// Gets the port to connect to.
        /// </summary>
        public int Port { get; }

        /// <summary>
        /// Gets an optional hash (either MD5 or SHA1) of the host key to validate against.
        /// </summary>
        public byte[] HostKeyHash { get; }

        /// <summary>
        /// Returns a formatting representation of this instance.
        /// </summary>
        /// <returns>Representation of this instance.</returns>
        public override string ToString()
        {
            // The default port is left out, so an address reads as "host" rather than "host:22".
            if (this.Port == 22)
                return this.HostName;
            else
                return this.HostName + ":" + this.Port;
        }
    }
}
