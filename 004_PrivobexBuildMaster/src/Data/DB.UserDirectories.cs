/*
 * User directories are created, updated, deleted and listed through static calls. Each call runs
 * on a fresh DB.Context with keepConnection false. The listing is copied with ToList.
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
        /// UserDirectory_Id is the optional trailing argument. The configuration is forwarded as
        /// one string.
        /// </summary>
        public static int? UserDirectories_CreateOrUpdateDirectory(string UserDirectory_Name, string UserDirectory_Configuration, int? UserDirectory_Id = null)
        {
            return new DB.Context(keepConnection: false).UserDirectories_CreateOrUpdateDirectory(UserDirectory_Name, UserDirectory_Configuration, UserDirectory_Id);
        }

        /// <summary>
        /// Unlike the delete calls for roles, servers, variables and webhooks, this one returns an
        /// int?, taken straight from the context method.
        /// </summary>
        public static int? UserDirectories_DeleteDirectory(int? UserDirectory_Id)
        {
            return new DB.Context(keepConnection: false).UserDirectories_DeleteDirectory(UserDirectory_Id);
        }

        public static IList<Tables.UserDirectories> UserDirectories_GetDirectories()
        {
            return new DB.Context(keepConnection: false).UserDirectories_GetDirectories().ToList();
        }
    }
}
