/*
 * Extra group queries a directory provider can offer: a group's email address, its subgroups, and
 * its attributes as a string dictionary.
 */
using System.Collections.Generic;

namespace Privobex.BuildMaster.Extensibility.Providers.Directory
{
    public interface IAdvancedGroupProvider
    {
        string GetGroupEmailAddress(string groupName);
        string[] GetSubGroups(string groupName);
        IDictionary<string, string> GetGroupAttributes(string groupName);
    }
}
