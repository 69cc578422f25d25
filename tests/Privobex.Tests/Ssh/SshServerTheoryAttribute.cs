using System;
using System.IO;
using System.Security;
using Privobex.Ssh;
using Xunit;

namespace Privobex.Tests.Ssh
{
    /// <summary>
    /// A theory that needs the sshd that .ci/run starts; it is skipped where the
    /// PRIVOBEX_SSH_* variables are not set (a plain dotnet test).
    /// </summary>
    public sealed class SshServerTheoryAttribute : TheoryAttribute
    {
        public SshServerTheoryAttribute()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("PRIVOBEX_SSH_HOST")))
                this.Skip = "No SSH server: .ci/run starts one and sets PRIVOBEX_SSH_*.";
        }

        public static SshHostAddress Host =>
            new SshHostAddress(Environment.GetEnvironmentVariable("PRIVOBEX_SSH_HOST"), int.Parse(Environment.GetEnvironmentVariable("PRIVOBEX_SSH_PORT")));

        public static string UserName => Environment.GetEnvironmentVariable("PRIVOBEX_SSH_USER");

        public static SshPasswordCredentials Password(string password) =>
            new SshPasswordCredentials(UserName, Secure(password ?? Environment.GetEnvironmentVariable("PRIVOBEX_SSH_PASSWORD")));

        public static SshPrivateKeyCredentials PrivateKey =>
            new SshPrivateKeyCredentials(UserName, File.ReadAllBytes(Environment.GetEnvironmentVariable("PRIVOBEX_SSH_KEY")));

        private static SecureString Secure(string s)
        {
            var secure = new SecureString();
            foreach (char c in s)
                secure.AppendChar(c);
            return secure;
        }
    }
}
