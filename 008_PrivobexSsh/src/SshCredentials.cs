using System;
using System.Threading;
using System.Threading.Tasks;
using Privobex.Ssh.Libssh2;
using Renci.SshNet;

namespace Privobex.Ssh
{
    /// <summary>
    /// Contains credentials used to authenticate an SSH session.
    /// </summary>
    public abstract class SshCredentials
    {
        internal SshCredentials(string userName)
        {
            // Both null and empty names raise ArgumentNullException.
            if (string.IsNullOrEmpty(userName))
                throw new ArgumentNullException(nameof(userName));

            this.UserName = userName;
        }

        /// <summary>
        /// Gets the user name associated with this credential.
        /// </summary>
        public string UserName { get; }

        /// <summary>
        /// Each credential type dispatches to the session overload for its own kind.
        /// </summary>
        internal abstract Task ValidateAsync(Libssh2Session session, CancellationToken cancellationToken);
        internal abstract AuthenticationMethod GetAuthenticationMethod();
    }
}
