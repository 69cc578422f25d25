/*
 * Directory search contract: flags report which fields and which wildcard matching are supported,
 * and FindUsers matches against a UserInfo template. InstantiateUserInfoClass builds that
 * template, because UserInfo is abstract.
 */
using System.Collections.Generic;

namespace Privobex.BuildMaster.Extensibility.Providers.Directory
{
    public interface ISearchable
    {
        bool SupportsUserNameSearch { get; }
        bool SupportsDisplayNameSearch { get; }
        bool SupportsEmailAddressSearch { get; }
        bool SupportsGroupNamesSearch { get; }
        bool SupportsWildcardSearch { get; }
        bool PerformWildcardSearch { get; set; }
        int MaxUsersReturned { get; }

        IEnumerable<UserInfo> FindUsers(UserInfo searchTemplate);
        string[] FindGroups(string searchString);
        UserInfo InstantiateUserInfoClass(string userName, string displayName, string emailAddress, string[] groups);
    }
}
