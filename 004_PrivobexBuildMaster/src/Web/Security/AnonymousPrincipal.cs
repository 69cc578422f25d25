/*
 * Provides one shared anonymous user with no roles, no email address and no group membership,
 * usable both as a principal and as a directory user.
 */
using System.Security.Principal;
using Privobex.BuildMaster.Data;
using Privobex.Extensibility.UserDirectories;
using Privobex.Security;

namespace Privobex.BuildMaster.Web.Security
{
    public sealed class AnonymousPrincipal : GenericPrincipal, IUserDirectoryUser
    {
        public static readonly AnonymousPrincipal Instance = new AnonymousPrincipal();

        private AnonymousPrincipal()
            : base(new GenericIdentity("Anonymous User"), new string[0])
        {
        }

        public string DisplayName => "Anonymous User";
        public string EmailAddress => null;
        /// <summary>
        /// Differs from the identity name "Anonymous User"; both Equals overloads compare only this
        /// value, so any user or principal named "Anonymous" counts as equal.
        /// </summary>
        public string Name => "Anonymous";

        public bool Equals(IUserDirectoryUser other)
        {
            return this.Name == other.Name;
        }
        public bool Equals(IUserDirectoryPrincipal other)
        {
            return this.Name == other.Name;
        }
        public bool IsMemberOfGroup(string groupName)
        {
            return false;
        }
    }
}
