using System;
using System.Collections.Generic;
using System.Linq;
using Privobex.BuildMaster.Data;
using Privobex.Extensibility.UserDirectories;

namespace Privobex.Security
{
    /// <summary>
    /// Checks tasks against the privileges that a user directory's users and groups hold: a
    /// privilege grants (G) or denies (D) a role's tasks to a user (U) or group (G), narrowed by
    /// application or application group and by environment where the task allows it.
    /// </summary>
    public sealed class TaskChecker : ITaskChecker
    {
        private readonly IList<Tables.Privileges_Extended> privileges;
        private readonly ILookup<int, Tables.RoleTasks_Extended> roleTasks;

        private TaskChecker(IList<Tables.Privileges_Extended> privileges, IEnumerable<Tables.RoleTasks_Extended> roleTasks)
        {
            this.privileges = privileges;
            this.roleTasks = roleTasks.ToLookup(t => t.Role_Id);
        }

        /// <summary>
        /// Loads the privileges of the user directory and the tasks of every role.
        /// </summary>
        public static TaskChecker Create(int userDirectoryId)
        {
            return new TaskChecker(DB.Security_GetPrivileges(userDirectoryId), DB.Security_GetRoles().RoleTasks_Extended);
        }

        public bool CanPerformAnyTask(IUserDirectoryUser user)
        {
            return this.privileges.Any(p => p.PrivilegeType_Code == "G" && HeldBy(p, user));
        }

        /// <summary>
        /// The most specific privilege that covers the task decides: its weight, positive for a
        /// grant and negative for a deny; at equal weight a deny wins. Zero when none covers it.
        /// </summary>
        public int FindPrivilege(IUserDirectoryUser user, in ScopedTask scopedTask)
        {
            int result = 0;
            foreach (var privilege in this.privileges)
            {
                if (!HeldBy(privilege, user))
                    continue;

                var taskId = scopedTask.Task.TaskId;
                var roleTask = this.roleTasks[privilege.Role_Id].FirstOrDefault(t => t.Task_Id == taskId);
                if (roleTask == null || !Covers(privilege, roleTask, scopedTask))
                    continue;

                int weight = 1 + (privilege.Application_Id != null ? 4 : privilege.ApplicationGroup_Id != null ? 2 : 0) + (privilege.Environment_Id != null ? 1 : 0);
                bool deny = privilege.PrivilegeType_Code == "D";
                if (weight > Math.Abs(result) || (weight == Math.Abs(result) && deny))
                    result = deny ? -weight : weight;
            }

            return result;
        }

        private static bool HeldBy(Tables.Privileges_Extended privilege, IUserDirectoryUser user)
        {
            if (user == null)
                return false;

            if (privilege.PrincipalType_Code == "G")
                return user.IsMemberOfGroup(privilege.Principal_Name);
            else
                return string.Equals(privilege.Principal_Name, user.Name, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// A privilege narrowed to an application (or group) or an environment only covers tasks
        /// that can be narrowed that way, and only in that scope.
        /// </summary>
        private static bool Covers(Tables.Privileges_Extended privilege, Tables.RoleTasks_Extended roleTask, in ScopedTask scopedTask)
        {
            if (privilege.Application_Id != null && (!roleTask.Application_Scopeable_Indicator || privilege.Application_Id != scopedTask.ApplicationId))
                return false;
            if (privilege.ApplicationGroup_Id != null && (!roleTask.Application_Scopeable_Indicator || privilege.ApplicationGroup_Id != scopedTask.ApplicationGroupId))
                return false;
            if (privilege.Environment_Id != null && (!roleTask.Environment_Scopeable_Indicator || privilege.Environment_Id != scopedTask.EnvironmentId))
                return false;

            return true;
        }
    }
}
