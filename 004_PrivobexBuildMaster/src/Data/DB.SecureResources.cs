/*
 * Static wrappers for secure-resource records. Each call creates a fresh DB.Context with
 * keepConnection false and forwards to the context method of the same name. Only the full listing
 * is copied into a list. Both single reads return one Tables.SecureResources row, either by id or
 * by name.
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
        /// Configuration_Xml and Credential_Name are passed through as plain strings, with no
        /// checks here. SecureResource_Id is the last argument and defaults to null.
        /// </summary>
        public static int? SecureResources_CreateOrUpdateSecureResource(string SecureResource_Name, string SecureResource_Description, int? Application_Id, string Configuration_Xml, string Credential_Name, int? SecureResource_Id = null)
        {
            return new DB.Context(keepConnection: false).SecureResources_CreateOrUpdateSecureResource(SecureResource_Name, SecureResource_Description, Application_Id, Configuration_Xml, Credential_Name, SecureResource_Id);
        }

        public static void SecureResources_DeleteSecureResource(int? SecureResource_Id)
        {
            new DB.Context(keepConnection: false).SecureResources_DeleteSecureResource(SecureResource_Id);
        }

        public static Tables.SecureResources SecureResources_GetSecureResource(int? SecureResource_Id)
        {
            return new DB.Context(keepConnection: false).SecureResources_GetSecureResource(SecureResource_Id);
        }

        /// <summary>
        /// Application_Id defaults to null, so a call that gives only a name forwards null for it.
        /// </summary>
        public static Tables.SecureResources SecureResources_GetSecureResourceByName(string SecureResource_Name, int? Application_Id = null)
        {
            return new DB.Context(keepConnection: false).SecureResources_GetSecureResourceByName(SecureResource_Name, Application_Id);
        }

        public static IList<Tables.SecureResources> SecureResources_GetSecureResources()
        {
            return new DB.Context(keepConnection: false).SecureResources_GetSecureResources().ToList();
        }
    }
}
