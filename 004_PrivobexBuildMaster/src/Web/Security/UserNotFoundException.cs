/*
 * Exception carrying the user name that was not found and the name of the directory searched; it
 * passes no message to the base class.
 */
using System;

namespace Privobex.BuildMaster.Web.Security
{
    public sealed class UserNotFoundException : Exception
    {
        public UserNotFoundException(string userName, string directoryName)
        {
            this.UserName = userName;
            this.DirectoryName = directoryName;
        }

        public string UserName { get; }
        public string DirectoryName { get; }
    }
}
