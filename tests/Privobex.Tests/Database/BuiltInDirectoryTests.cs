using System;
using System.Linq;
using Privobex.BuildMaster;
using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Extensibility.UserDirectories;
using Privobex.BuildMaster.Web.Security;
using Privobex.Data;
using Privobex.Serialization;
using Xunit;

namespace Privobex.Tests.Database
{
    /// <summary>
    /// Users, groups and sign-in of the built-in directory, on the database stand-in named in App.config.
    /// </summary>
    public sealed class BuiltInDirectoryTests
    {
        static BuiltInDirectoryTests()
        {
            BuildMasterSdkConfig.Initialize();
        }

        [Fact]
        public void UserSignsInWithThePasswordSetAndOnlyWithIt()
        {
            var name = NewName("user");
            DB.Users_CreateOrUpdateUser(name, "Test User", "test@example.com", "<Groups><Group Name=\"Testers\"/></Groups>", YNIndicator.No);
            BuiltInDirectory.SetPassword(name, "secret");
            var directory = new BuiltInDirectory();

            var user = directory.TryGetAndValidateUser(name, "secret");

            Assert.Equal("Test User", user.DisplayName);
            Assert.True(user.IsMemberOfGroup("Testers"));
            Assert.Null(directory.TryGetAndValidateUser(name, "Secret"));
            Assert.Null(directory.TryGetAndValidateUser(NewName("user"), "secret"));
        }

        [Fact]
        public void GroupListsTheUsersPutInIt()
        {
            var group = NewName("group");
            var member = NewName("user");
            DB.Users_CreateOrUpdateUser(member, "Member", null, null, YNIndicator.No);
            DB.Users_CreateOrUpdateUser(NewName("user"), "Other", null, null, YNIndicator.No);
            DB.Users_CreateOrUpdateGroup(group, "<Users><User Name=\"" + member + "\"/></Users>");
            var directory = new BuiltInDirectory();

            Assert.Equal(group, directory.TryGetGroup(group.ToUpperInvariant()).Name);
            Assert.Equal(new[] { member }, directory.GetGroupMembers(group).Select(u => u.Name));
            Assert.Equal(member, Assert.Single(directory.FindUsers(member.Substring(4))).Name);
        }

        [Fact]
        public void StoredDirectoryIsCreatedFromItsConfiguration()
        {
            var id = DB.UserDirectories_CreateOrUpdateDirectory(NewName("dir"), Persistence.SerializeToPersistedObjectXml(new BuiltInDirectory())).Value;

            Assert.IsType<BuiltInDirectory>(Factory.CreateUserDirectory(id));
            Assert.Null(Factory.CreateUserDirectory(id + 1000));
        }

        [Fact]
        public void NewDatabaseHoldsTheBuiltInDirectory()
        {
            Assert.IsType<BuiltInDirectory>(UserContext.GetUserDirectory(BuildMasterConfig.Web.UserDirectoryId));
        }

        private static string NewName(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
    }
}
