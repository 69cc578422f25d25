/*
 * Answers privilege questions for the user attached to one HTTP request. SetUser stores the user
 * in the request's Items under a fixed key and UserInfo reads it back; checks wrap the task and
 * its scope ids in a ScopedTask and pass it to a process-wide TaskChecker created lazily for the
 * configured user directory, and a privilege counts as granted only when greater than zero. User
 * directories are loaded once per process from the database, each entry holding either the created
 * directory or the error raised while creating it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;
using Privobex.Extensibility.UserDirectories;
using Privobex.Security;

namespace Privobex.BuildMaster.Web.Security
{
    public sealed class UserContext
    {
        private const string UserInfoKey = BuildMasterSdkConfig.UserKey;

        private HttpContext httpContext;

        public UserContext(HttpContext httpContext)
        {
            this.httpContext = httpContext ?? throw new ArgumentNullException(nameof(httpContext));
        }

        private TaskChecker CurrentTaskChecker => currentTaskCheckerLazy.Value;

        /// <summary>
        /// True when the request's Items contain the user key, as they do after SetUser.
        /// </summary>
        public bool IsAvailable => this.httpContext.Items.Contains(UserInfoKey);

        public IUserDirectoryUser UserInfo => this.httpContext.Items[UserInfoKey] as IUserDirectoryUser;

        public void SetUser(IUserDirectoryUser user)
        {
            if (user == null)
                throw new ArgumentNullException("user");

            // Items.Add throws if the key already exists, so a user can be set only once per
            // request.
            this.httpContext.Items.Add(UserInfoKey, user);
        }

        public UserDirectory CurrentUserDirectory => GetUserDirectory(BuildMasterConfig.Web.UserDirectoryId);

        public static UserDirectory GetUserDirectory(int userDirectoryId)
        {
            // Returns the directory preloaded for this id, or rethrows the load exception recorded
            // for it.
            var entry = UserDirectories.Value.GetValueOrDefault(userDirectoryId);
            if (entry.UserDirectory != null)
                return entry.UserDirectory;
            else
                throw entry.Exception;
        }

        private int FindPrivilege(
            SecuredTask task,
            int? applicationGroupId,
            int? applicationId,
            int? environmentId,
            int? serverId,
            int? feedId)
        {
            // With no user on the request the privilege is 0, which both callers treat as denied.
            if (this.UserInfo == null)
                return 0;

            return this.CurrentTaskChecker.FindPrivilege(this.UserInfo, new ScopedTask(task, applicationGroupId, applicationId, environmentId, serverId, feedId));
        }

        /// <summary>
        /// The error flag on Obsolete makes any use fail to compile; outside a request it returns
        /// null.
        /// </summary>
        [Undisclosed, Obsolete("Initialize with HttpContext.Current instead", true), EditorBrowsable(EditorBrowsableState.Never)]
        public static UserContext Current => HttpContext.Current != null ? new UserContext(HttpContext.Current) : null;

        [Undisclosed, Obsolete("ScopedTask can only be used with TaskChecker; use other overload", true), EditorBrowsable(EditorBrowsableState.Never)]
        public void ValidatePrivileges(ScopedTask scopedTask) => this.ValidatePrivileges(scopedTask.Task, scopedTask.ApplicationGroupId, scopedTask.ApplicationId, scopedTask.EnvironmentId, scopedTask.ServerId);
        [Undisclosed, Obsolete("ScopedTask can only be used with TaskChecker; use other overload", true), EditorBrowsable(EditorBrowsableState.Never)]
        public bool CanPerformTask(ScopedTask scopedTask) => this.CanPerformTask(scopedTask.Task, scopedTask.ApplicationGroupId, scopedTask.ApplicationId, scopedTask.EnvironmentId, scopedTask.ServerId);

        public void ValidatePrivileges(SecuredTask task, int? applicationGroupId = null, int? applicationId = null, int? environmentId = null, int? serverId = null)
        {
            var privilege = this.FindPrivilege(task, applicationGroupId, applicationId, environmentId, serverId, feedId: null);
            // Zero or negative means denied; the exception carries the task, the user name (null
            // without a user) and the privilege value.
            if (privilege <= 0)
                throw new SecuredTaskDeniedException(task, this.UserInfo?.Name, privilege);
        }
        /// <summary>
        /// Same check as ValidatePrivileges, returning false instead of throwing; the feed scope is
        /// always left null.
        /// </summary>
        public bool CanPerformTask(SecuredTask task, int? applicationGroupId = default(int?), int? applicationId = default(int?), int? environmentId = default(int?), int? serverId = default(int?))
        {
            return this.FindPrivilege(task, applicationGroupId, applicationId, environmentId, serverId, feedId: default(int?)) > 0;
        }
        public bool CanPerformAnyTask()
        {
            return this.UserInfo != null && this.CurrentTaskChecker.CanPerformAnyTask(this.UserInfo);
        }
        public bool[] CanPerformTasks(params SecuredTask[] tasks)
        {
            return this.CanPerformTasks(tasks.Select(t => new ScopedTask(t)));
        }
        public bool[] CanPerformTasks(IEnumerable<ScopedTask> scopedTasks)
        {
            if (scopedTasks == null)
                throw new ArgumentNullException(nameof(scopedTasks));

            // Results are in the same order as the input tasks, true where the privilege is
            // greater than zero.
            return scopedTasks.Select(t => this.CurrentTaskChecker.FindPrivilege(this.UserInfo, t) > 0).ToArray();
        }

        /// <summary>
        /// Swaps in a fresh lazy TaskChecker so the next check creates a new one; if none was
        /// created yet there is nothing to drop. User directories are not reloaded here.
        /// </summary>
        [Undisclosed]public static void InvalidateCache()
        {
            if (currentTaskCheckerLazy.IsValueCreated)
                currentTaskCheckerLazy = new Lazy<TaskChecker>(() => TaskChecker.Create(BuildMasterConfig.Web.UserDirectoryId), System.Threading.LazyThreadSafetyMode.PublicationOnly);
        }

        private static SortedList<int, UserDirectoryLoadResult> GetUserDirectories()
        {
            // Directories with blank configuration are skipped.
            var list = DB.UserDirectories_GetDirectories().Where(d => !string.IsNullOrWhiteSpace(d.UserDirectory_Configuration)).ToList();
            var results = new SortedList<int, UserDirectoryLoadResult>(list.Count);
            foreach (var d in list)
            {
                try
                {
                    var directory = Factory.CreateUserDirectory(d);
                    results.Add(d.UserDirectory_Id, new UserDirectoryLoadResult(directory));
                }
                catch (Exception ex)
                {
                    // A directory that fails to load is recorded with its error instead of
                    // stopping the others; GetUserDirectory rethrows it when that id is requested.
                    results.Add(d.UserDirectory_Id, new UserDirectoryLoadResult(new UserDirectoryLoadException(d, ex)));
                }

            }

            return results;
        }

        /// <summary>
        /// Holds one of a loaded directory or its load exception, depending on the constructor
        /// used.
        /// </summary>
        private sealed class UserDirectoryLoadResult
        {
            public UserDirectoryLoadResult(UserDirectoryLoadException ex)
            {
                this.Exception = ex;
            }
            public UserDirectoryLoadResult(UserDirectory userDirectory)
            {
                this.UserDirectory = userDirectory;
            }

            public UserDirectoryLoadException Exception { get; }
            public UserDirectory UserDirectory { get; }
        }

        /// <summary>
        /// PublicationOnly lets concurrent first callers each run TaskChecker.Create, keeping the
        /// first result, and does not cache an exception, so a failed creation is retried on the
        /// next access.
        /// </summary>
        private static Lazy<TaskChecker> currentTaskCheckerLazy = new Lazy<TaskChecker>(() => TaskChecker.Create(BuildMasterConfig.Web.UserDirectoryId), System.Threading.LazyThreadSafetyMode.PublicationOnly);
        /// <summary>
        /// Uses the default thread-safe mode, so directories are loaded once per process, and since
        /// InvalidateCache does not replace this field they are not reloaded.
        /// </summary>
        private static Lazy<SortedList<int, UserDirectoryLoadResult>> UserDirectories = new Lazy<SortedList<int, UserDirectoryLoadResult>>(GetUserDirectories);
    }
}
