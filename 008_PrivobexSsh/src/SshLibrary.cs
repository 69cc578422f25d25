namespace Privobex.Ssh
{
    /// <summary>
    /// Specifies the underlying library used by <see cref="SshSession"/>.
    /// </summary>
    public enum SshLibrary
    {
        /// <summary>
        /// libssh2 (the default).
        /// </summary>
        Libssh2,
        /// <summary>
        /// SSH.NET.
        /// </summary>
        SshNet
    }
}
