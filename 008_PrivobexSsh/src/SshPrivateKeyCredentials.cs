using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using System.Threading.Tasks;
using Privobex.Ssh.Libssh2;
using Renci.SshNet;

namespace Privobex.Ssh
{
    /// <summary>
    /// Contains credentials used to authenticate an SSH session with a user name and private key.
    /// </summary>
    public sealed class SshPrivateKeyCredentials : SshCredentials
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SshPrivateKeyCredentials"/> class.
        /// </summary>
        /// <param name="userName">User name to use for the session</param>
        /// <param name="privateKey">Private key to use for the session.</param>
        /// <param name="passphrase">Passphrase to use for the session or null.</param>
        public SshPrivateKeyCredentials(string userName, byte[] privateKey, SecureString passphrase)
            : base(userName)
        {
            if (privateKey == null)
                throw new ArgumentNullException(nameof(privateKey));

            this.PrivateKey = privateKey;
            this.Passphrase = passphrase;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="SshPrivateKeyCredentials"/> class.
        /// </summary>
        /// <param name="userName">User name to use for the session</param>
        /// <param name="privateKey">Private key to use for the session.</param>
        public SshPrivateKeyCredentials(string userName, byte[] privateKey)
            : this(userName, privateKey, null)
        {
        }

        /// <summary>
        /// Gets the private key to authenticate with.
        /// </summary>
        public byte[] PrivateKey { get; }

        /// <summary>
        /// Gets the passphrase for the private key, or null.
        /// </summary>
        public SecureString Passphrase { get; }

        internal override Task ValidateAsync(Libssh2Session session, CancellationToken cancellationToken) => session.ValidateCredentialsAsync(this, cancellationToken);

        internal override AuthenticationMethod GetAuthenticationMethod()
        {
            string rawPassphrase = null;
            // An empty passphrase is treated like null, so the key is read as unencrypted.
            if (this.Passphrase != null && this.Passphrase.Length > 0)
            {
                var rawPasswordHandle = Marshal.SecureStringToBSTR(this.Passphrase);

                try
                {
                    unsafe
                    {
                        // The BSTR holds UTF-16 chars, so the managed string is built from exactly
                        // Length chars.
                        rawPassphrase = new string((char*)rawPasswordHandle.ToPointer(), 0, this.Passphrase.Length);
                    }
                }
                finally
                {
                    Marshal.ZeroFreeBSTR(rawPasswordHandle);
                }
            }

            // The stream is read-only over the caller's array, so key bytes are not copied or
            // changed.
            return new PrivateKeyAuthenticationMethod(this.UserName, new PrivateKeyFile(new MemoryStream(this.PrivateKey, false), rawPassphrase));
        }
    }
}
