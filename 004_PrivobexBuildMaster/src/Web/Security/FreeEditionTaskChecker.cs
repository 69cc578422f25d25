/*
 * Checks permissions for the free edition. Any non-anonymous user may perform every task. An
 * anonymous user gets privilege 1000 only for four view tasks and 0 otherwise. A single shared
 * Instance is used, and the explicit interface method forwards to the public FindPrivilege.
 */
using Privobex.Security;
using Privobex.Extensibility.UserDirectories;

namespace Privobex.BuildMaster.Web.Security
{
    internal sealed class FreeEditionTaskChecker : ITaskChecker
    {
        public static ITaskChecker Instance = new FreeEditionTaskChecker();

        public bool CanPerformAnyTask(IUserDirectoryUser user)
        {
            return !(user is AnonymousPrincipal);
        }
        public int FindPrivilege(IUserDirectoryUser user, in ScopedTask scopedTask)
        {
            // The cast to BuildMasterSecuredTask runs only for anonymous users, because &&
            // short-circuits.
            if (user is AnonymousPrincipal && !AnonymousUserCanPerform((BuildMasterSecuredTask)scopedTask.Task))
                return 0;

            return 1000;
        }

        int ITaskChecker.FindPrivilege(IUserDirectoryUser user, in ScopedTask scopedTask)
        {
            return FindPrivilege(user, in scopedTask);
        }

        private static bool AnonymousUserCanPerform(BuildMasterSecuredTask task)
        {
            return task == BuildMasterSecuredTask.ViewApplications
                || task == BuildMasterSecuredTask.ViewPackages
                || task == BuildMasterSecuredTask.ViewReleases
                || task == BuildMasterSecuredTask.ViewExecutions;
        }
    }
}
