/*
 * Abstract, serializable record of a directory user: user name, display name, email address and
 * group names, all set by the protected constructor.
 */
using System;

namespace Privobex.BuildMaster.Extensibility.Providers.Directory
{
    [Serializable]
    public abstract class UserInfo
    {
        /// <summary>
        /// This is private, so subclasses must chain to the four-argument constructor below.
        /// </summary>
        private UserInfo() { }

        protected UserInfo(string userName, string displayName, string emailAddress, string[] groups)
        {
            UserName = userName;
            DisplayName = displayName;
            EmailAddress = emailAddress;
            // The array is stored as given, without a copy, so later changes the caller makes to
            // it show up here.
            GroupNames = groups;
        }

        /// <summary>
        /// The setters are private, so only the constructor assigns these, although overrides of
        /// the virtual getters may return other values.
        /// </summary>
        public virtual string UserName { get; private set; }
        public virtual string DisplayName { get; private set; }
        public virtual string EmailAddress { get; private set; }
        public virtual string[] GroupNames { get; private set; }
    }
}
