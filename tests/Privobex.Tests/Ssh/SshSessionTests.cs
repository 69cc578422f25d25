using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Privobex.Ssh;
using Xunit;
using Server = Privobex.Tests.Ssh.SshServerTheoryAttribute;

namespace Privobex.Tests.Ssh
{
    public class SshSessionTests
    {
        [SshServerTheory]
        [InlineData(SshLibrary.Libssh2)]
        [InlineData(SshLibrary.SshNet)]
        public async Task ConnectsWithPasswordAndWithPrivateKey(SshLibrary library)
        {
            SshSession.Library = library;
            foreach (SshCredentials credentials in new SshCredentials[] { Server.Password(null), Server.PrivateKey })
            {
                using (var session = await SshSession.ConnectAsync(Server.Host, credentials))
                {
                    var result = await session.ExecuteCommandAsync("id -un", CancellationToken.None);
                    Assert.Equal(new[] { Server.UserName }, result.Output);
                }
            }
        }

        [SshServerTheory]
        [InlineData(SshLibrary.Libssh2)]
        [InlineData(SshLibrary.SshNet)]
        public async Task CommandGivesOutputErrorAndExitCode(SshLibrary library)
        {
            SshSession.Library = library;
            using (var session = await SshSession.ConnectAsync(Server.Host, Server.Password(null)))
            {
                // The last output line has no LF and must still come through.
                var result = await session.ExecuteCommandAsync("printf 'one\\ntwo'; echo oops >&2; exit 3", CancellationToken.None);

                Assert.Equal(new[] { "one", "two" }, result.Output);
                Assert.Equal(new[] { "oops" }, result.Error);
                Assert.Equal(3, result.ExitCode);

                // Output larger than the channel's window, with no error output, comes through whole.
                var large = await session.ExecuteCommandAsync("head -c 3000000 /dev/zero | tr '\\0' a | fold -w 100", new CancellationTokenSource(TimeSpan.FromSeconds(30)).Token);
                Assert.Equal(30000, large.Output.Count);
            }
        }

        [SshServerTheory]
        [InlineData(SshLibrary.Libssh2)]
        [InlineData(SshLibrary.SshNet)]
        public async Task SftpCreatesWritesListsStatsRenamesReadsAndDeletes(SshLibrary library)
        {
            SshSession.Library = library;
            var folder = "/tmp/privobex-sftp-" + Guid.NewGuid().ToString("N");
            var content = Encoding.UTF8.GetBytes("hello over sftp\n");
            using (var session = await SshSession.ConnectAsync(Server.Host, Server.PrivateKey))
            {
                var sftp = session.Sftp;
                await sftp.CreateDirectoryAsync(folder);
                using (var stream = await sftp.OpenAsync(folder + "/a.txt", FileAccess.Write, FileMode.Create))
                    stream.Write(content, 0, content.Length);
                await Assert.ThrowsAnyAsync<Exception>(() => sftp.OpenAsync(folder + "/a.txt", FileAccess.Write, FileMode.CreateNew));

                var listed = Assert.Single(await sftp.ListDirectoryAsync(folder));
                Assert.Equal(folder + "/a.txt", listed.FullName);
                Assert.True(listed.IsRegularFile);
                Assert.Equal(content.Length, listed.Size);
                Assert.True((await sftp.GetFileInfoAsync(folder)).IsDirectory);

                await sftp.RenameAsync(folder + "/a.txt", folder + "/b.txt", false);
                await Assert.ThrowsAsync<FileNotFoundException>(() => sftp.GetFileInfoAsync(folder + "/a.txt"));
                using (var stream = await sftp.OpenAsync(folder + "/b.txt", FileAccess.Read, FileMode.Open))
                using (var copy = new MemoryStream())
                {
                    stream.CopyTo(copy);
                    Assert.Equal(content, copy.ToArray());
                }

                await sftp.DeleteFileAsync(folder + "/b.txt");
                await sftp.DeleteDirectoryAsync(folder);
                await Assert.ThrowsAsync<FileNotFoundException>(() => sftp.GetFileInfoAsync(folder));
            }
        }

        [SshServerTheory]
        [InlineData(SshLibrary.Libssh2)]
        [InlineData(SshLibrary.SshNet)]
        public async Task SetFileInfoSetsTheMode(SshLibrary library)
        {
            SshSession.Library = library;
            var path = "/tmp/privobex-mode-" + Guid.NewGuid().ToString("N");
            using (var session = await SshSession.ConnectAsync(Server.Host, Server.PrivateKey))
            {
                using (await session.Sftp.OpenAsync(path, FileAccess.Write, FileMode.Create))
                {
                }

                await session.Sftp.SetFileInfoAsync(path, null, PosixFileMode.FromDecimal(640));
                var result = await session.ExecuteCommandAsync("stat -c %a " + path + "; rm " + path, CancellationToken.None);

                Assert.Equal(new[] { "640" }, result.Output);
            }
        }

        [SshServerTheory]
        [InlineData(SshLibrary.Libssh2)]
        [InlineData(SshLibrary.SshNet)]
        public async Task ConnectsOnlyToTheHostKeyOfTheGivenHash(SshLibrary library)
        {
            SshSession.Library = library;
            var key = Convert.FromBase64String(File.ReadAllText(Environment.GetEnvironmentVariable("PRIVOBEX_SSH_HOST_KEY")).Split(' ')[1]);
            foreach (var hash in new[] { MD5.Create().ComputeHash(key), SHA1.Create().ComputeHash(key) })
            {
                using (var session = await SshSession.ConnectAsync(new SshHostAddress(Server.Host.HostName, Server.Host.Port, hash), Server.PrivateKey))
                    Assert.True((await session.Sftp.GetFileInfoAsync("/tmp")).IsDirectory);

                hash[0] ^= 1;
                await Assert.ThrowsAsync<SshException>(() => SshSession.ConnectAsync(new SshHostAddress(Server.Host.HostName, Server.Host.Port, hash), Server.PrivateKey));
            }
        }

        [SshServerTheory]
        [InlineData(SshLibrary.Libssh2)]
        [InlineData(SshLibrary.SshNet)]
        public async Task WrongPasswordFailsWithSshException(SshLibrary library)
        {
            SshSession.Library = library;
            await Assert.ThrowsAsync<SshException>(() => SshSession.ConnectAsync(Server.Host, Server.Password("not-the-password")));
        }
    }
}
