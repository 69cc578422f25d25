/*
 * Static server-role data calls. Each call uses a new DB.Context with keepConnection false, and
 * the context method of the same name receives the arguments unchanged. List reads come back
 * through ToList. The single-role read returns one ServerRoles_Extended row.
 */
using System.Collections.Generic;
using System.Linq;
using Privobex.BuildMaster.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        /// <summary>
        /// Only ServerRole_Name is required. ServerIds_Csv and ServerRole_Id default to null, so a
        /// call with just a name forwards two nulls.
        /// </summary>
        public static int? ServerRoles_CreateOrUpdateServerRole(string ServerRole_Name, string ServerIds_Csv = null, int? ServerRole_Id = null)
        {
            return new DB.Context(keepConnection: false).ServerRoles_CreateOrUpdateServerRole(ServerRole_Name, ServerIds_Csv, ServerRole_Id);
        }

        public static void ServerRoles_DeleteServerRole(int? ServerRole_Id)
        {
            new DB.Context(keepConnection: false).ServerRoles_DeleteServerRole(ServerRole_Id);
        }

        /// <summary>
        /// ServerRole_Id is optional even for a single-row read, so ServerRoles_GetServerRole()
        /// compiles and forwards null.
        /// </summary>
        public static Tables.ServerRoles_Extended ServerRoles_GetServerRole(int? ServerRole_Id = null)
        {
            return new DB.Context(keepConnection: false).ServerRoles_GetServerRole(ServerRole_Id);
        }

        public static IList<Tables.ServerRoles_Extended> ServerRoles_GetServerRoles()
        {
            return new DB.Context(keepConnection: false).ServerRoles_GetServerRoles().ToList();
        }

        /// <summary>
        /// Both filters default to null and are forwarded as given. The results are
        /// ServerRolesEnvironments_Merged rows.
        /// </summary>
        public static IList<Tables.ServerRolesEnvironments_Merged> ServerRoles_GetServerRolesEnvironments(int? Environment_Id = null, int? ServerRole_Id = null)
        {
            return new DB.Context(keepConnection: false).ServerRoles_GetServerRolesEnvironments(Environment_Id, ServerRole_Id).ToList();
        }

        public static IList<Tables.ServerRoleServers> ServerRoles_GetServerRoleServers(int? ServerRole_Id = null)
        {
            return new DB.Context(keepConnection: false).ServerRoles_GetServerRoleServers(ServerRole_Id).ToList();
        }

        /// <summary>
        /// Filters only by Environment_Id, which defaults to null.
        /// </summary>
        public static IList<Tables.ServerRoles_Extended> ServerRoles_SearchServerRoles(int? Environment_Id = null)
        {
            return new DB.Context(keepConnection: false).ServerRoles_SearchServerRoles(Environment_Id).ToList();
        }
    }
}
