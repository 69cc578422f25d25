using Privobex.Security;

namespace Privobex.BuildMaster
{
    /// <summary>
    /// BuildMaster's secured tasks; each task is a single instance, so tasks compare by reference.
    /// </summary>
    public sealed class BuildMasterSecuredTask : SecuredTask
    {
        public static readonly BuildMasterSecuredTask ViewApplications = new BuildMasterSecuredTask(1, "Applications_View");
        public static readonly BuildMasterSecuredTask ViewPackages = new BuildMasterSecuredTask(2, "Packages_View");
        public static readonly BuildMasterSecuredTask ViewReleases = new BuildMasterSecuredTask(3, "Releases_View");
        public static readonly BuildMasterSecuredTask ViewExecutions = new BuildMasterSecuredTask(4, "Executions_View");

        private BuildMasterSecuredTask(int taskId, string taskName)
            : base(taskId, taskName)
        {
        }
    }
}
