using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Privobex.Ssh.Libssh2;
using Renci.SshNet;

namespace Privobex.Ssh
{
    /// <summary>
    /// Contains credentials used to authenticate an SSH session with a user name and password.
    /// </summary>
    public sealed class SshPasswordCredentials : SshCredentials
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SshPasswordCredentials"/> class.
        /// </summary>
        /// <param name="userName">User name to use for the session</param>
        /// <param name="password">Password to use for the session.</param>
        public SshPasswordCredentials(string userName, SecureString password)
            : base(userName)
        {
            // An empty password is allowed; only null is rejected.
            if (password == null)
                throw new ArgumentNullException(nameof(password));

            this.Password = password;
        }

        /// <summary>
        /// Gets the password associated with this credential.
        /// </summary>
        public SecureString Password { get; }

        internal override Task ValidateAsync(Libssh2Session session, CancellationToken cancellationToken) => session.ValidateCredentialsAsync(this, cancellationToken);

        internal override AuthenticationMethod GetAuthenticationMethod()
        {
            // The password is copied into unmanaged memory, which the finally block zeroes and
            // frees on every path.
            var rawPasswordHandle = Marshal.SecureStringToBSTR(this.Password);

            try
            {
                unsafe
                {
                    var ptr = (char*)rawPasswordHandle.ToPointer();
                    // Password.Length counts UTF-16 chars, so the byte count can exceed it for
                    // non-ASCII text.
                    var byteCount = Encoding.UTF8.GetByteCount(ptr, this.Password.Length);
                    var rawPassword = new byte[byteCount];

                    fixed (byte* passwordPtr = rawPassword)
                    {
                        Encoding.UTF8.GetBytes(ptr, this.Password.Length, passwordPtr, byteCount);
                    }

                    // The UTF-8 byte array stays in managed memory for as long as the
                    // authentication method holds it.
                    return new PasswordAuthenticationMethod(this.UserName, rawPassword);
                }
            }
            finally
            {
                Marshal.ZeroFreeBSTR(rawPasswordHandle);
            }
        }
    }
}
