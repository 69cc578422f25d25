using Privobex.Extensibility.UserDirectories;

namespace Privobex.Security
{
    /// <summary>
    /// Decides what a user may do.
    /// </summary>
    public interface ITaskChecker
    {
        /// <summary>
        /// True when the user may perform at least one task.
        /// </summary>
        bool CanPerformAnyTask(IUserDirectoryUser user);
        /// <summary>
        /// The user's privilege for the task in its scope; zero or less means denied.
        /// </summary>
        int FindPrivilege(IUserDirectoryUser user, in ScopedTask scopedTask);
    }
}
