/*
 * Write contract for a directory: create, update and delete users and groups. It can also build
 * UserInfo values, which callers cannot construct themselves.
 */
namespace Privobex.BuildMaster.Extensibility.Providers.Directory
{
    public interface IUserGroupManager
    {
        void CreateGroup(string groupName);
        void DeleteGroup(string groupName);
        void CreateUser(UserInfo user);
        void UpdateUser(UserInfo user);
        void DeleteUser(string userName);
        UserInfo InstantiateUserInfoClass(string userName, string displayName, string emailAddress, string[] groups);
    }
}
