/*
 * Exception raised when a user directory fails to load, keeping that directory's name and id, with
 * the underlying cause as its inner exception.
 */
using System;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Web.Security
{
    public sealed class UserDirectoryLoadException : Exception
    {
        public UserDirectoryLoadException(UserDirectories d, Exception inner)
            : base("User directory failed to load", inner)
        {
            this.Name = d.UserDirectory_Name;
            this.Id = d.UserDirectory_Id;
        }

        public string Name { get; }
        public int Id { get; }
    }
}
