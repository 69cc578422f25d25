using System;
using System.Linq;
using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Extensibility.UserDirectories;
using Privobex.Data;
using Xunit;

namespace Privobex.Tests.Data
{
    /// <summary>
    /// Users and groups of the built-in directory, on the database stand-in named in App.config.
    /// </summary>
    public class BuiltInDirectoryTests
    {
        [Fact]
        public void UsersAreFoundWithTheirGroupsAndGroupsInAnyCase()
        {
            var userName = NewName("user");
            var groupName = NewName("Group");
            DB.Users_CreateOrUpdateGroup(groupName, null);
            DB.Users_CreateOrUpdateUser(userName, "Test User", "test@example.invalid", "<Groups><Group Name=\"" + groupName + "\"/></Groups>", YNIndicator.No);

            var directory = new BuiltInDirectory();
            var user = directory.FindUsers(userName.ToUpperInvariant()).Single();

            Assert.Equal("Test User", user.DisplayName);
            Assert.True(user.IsMemberOfGroup(groupName));
            Assert.NotNull(directory.TryGetGroup(groupName.ToUpperInvariant()));
            Assert.Null(directory.TryGetGroup(NewName("Group")));
            Assert.Empty(directory.FindUsers(NewName("nobody")));
        }

        private static string NewName(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
    }
}
