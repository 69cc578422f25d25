/*
 * Gathers security operations on named users, roles, privileges and tasks as static calls. Each
 * call opens a new DB.Context with keepConnection false and forwards its arguments in order to the
 * context method of the same name. Sequence results are copied with ToList. The two role reads
 * return DB.Outputs values straight from the context. The methods share no state, so each call
 * stands on its own.
 */
using System.Collections.Generic;
using System.Linq;
using Privobex.BuildMaster.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        public static void Security_AddNamedUser(string User_Name)
        {
            new DB.Context(keepConnection: false).Security_AddNamedUser(User_Name);
        }

        /// <summary>
        /// Privilege_Id comes first and is required here, unlike the create-or-update wrappers
        /// whose id is a trailing optional argument. The scope ids for role, group, application and
        /// environment are all int? and positional, so their order must match the context method.
        /// </summary>
        public static int? Security_AddPrivilege(int? Privilege_Id, int? UserDirectory_Id, string Principal_Name, string PrincipalType_Code, int? Role_Id, int? ApplicationGroup_Id, int? Application_Id, int? Environment_Id, string PrivilegeType_Code)
        {
            return new DB.Context(keepConnection: false).Security_AddPrivilege(Privilege_Id, UserDirectory_Id, Principal_Name, PrincipalType_Code, Role_Id, ApplicationGroup_Id, Application_Id, Environment_Id, PrivilegeType_Code);
        }

        /// <summary>
        /// Destination comes before source in both signatures. Swapping the two int? arguments
        /// still compiles, so the order has to be kept by hand.
        /// </summary>
        public static void Security_CopyDirectoryPrivileges(int? Destination_UserDirectory_Id, int? Source_UserDirectory_Id)
        {
            new DB.Context(keepConnection: false).Security_CopyDirectoryPrivileges(Destination_UserDirectory_Id, Source_UserDirectory_Id);
        }

        /// <summary>
        /// Role_Id comes first and no argument has a default. Tasks_Csv is forwarded as one string,
        /// with no splitting or checking here.
        /// </summary>
        public static int? Security_CreateOrUpdateRole(int? Role_Id, string Role_Name, string Role_Description, string Tasks_Csv)
        {
            return new DB.Context(keepConnection: false).Security_CreateOrUpdateRole(Role_Id, Role_Name, Role_Description, Tasks_Csv);
        }

        public static void Security_DeleteRole(int? Role_Id)
        {
            new DB.Context(keepConnection: false).Security_DeleteRole(Role_Id);
        }

        public static Tables.NamedUsers Security_GetNamedUser(string User_Name)
        {
            return new DB.Context(keepConnection: false).Security_GetNamedUser(User_Name);
        }

        public static IList<Tables.NamedUsers> Security_GetNamedUsers()
        {
            return new DB.Context(keepConnection: false).Security_GetNamedUsers().ToList();
        }

        /// <summary>
        /// Tasks_Csv comes first and Role_Id is the optional trailing argument, so a call with only
        /// the task list forwards null for the id.
        /// </summary>
        public static int? Security_GetOrAddAnonymousRole(string Tasks_Csv, int? Role_Id = null)
        {
            return new DB.Context(keepConnection: false).Security_GetOrAddAnonymousRole(Tasks_Csv, Role_Id);
        }

        public static IList<Tables.Privileges_Extended> Security_GetPrivileges(int? UserDirectory_Id, string PrincipalType_Code = null)
        {
            return new DB.Context(keepConnection: false).Security_GetPrivileges(UserDirectory_Id, PrincipalType_Code).ToList();
        }

        /// <summary>
        /// Returns the DB.Outputs.Security_GetRole value unchanged from the context. Unlike the
        /// Tables-based reads in this class, it has no ToList step.
        /// </summary>
        public static DB.Outputs.Security_GetRole Security_GetRole(int? Role_Id)
        {
            return new DB.Context(keepConnection: false).Security_GetRole(Role_Id);
        }

        public static DB.Outputs.Security_GetRoles Security_GetRoles(YNIndicator? IncludeAnonymous_Indicator = null)
        {
            return new DB.Context(keepConnection: false).Security_GetRoles(IncludeAnonymous_Indicator);
        }

        public static IList<Tables.Tasks> Security_GetTasks()
        {
            return new DB.Context(keepConnection: false).Security_GetTasks().ToList();
        }

        public static void Security_RemoveNamedUser(string User_Name)
        {
            new DB.Context(keepConnection: false).Security_RemoveNamedUser(User_Name);
        }

        public static void Security_RemovePrivilege(int? Privilege_Id)
        {
            new DB.Context(keepConnection: false).Security_RemovePrivilege(Privilege_Id);
        }

        /// <summary>
        /// UserIsNamed_Indicator defaults to null and is forwarded together with the name. The
        /// YNIndicator? result is returned unchanged.
        /// </summary>
        public static YNIndicator? Security_UserIsNamed(string User_Name, YNIndicator? UserIsNamed_Indicator = null)
        {
            return new DB.Context(keepConnection: false).Security_UserIsNamed(User_Name, UserIsNamed_Indicator);
        }
    }
}
