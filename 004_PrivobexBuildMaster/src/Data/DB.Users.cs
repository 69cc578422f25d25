/*
 * Local user and group records go through these static calls. Each call opens a new DB.Context
 * with keepConnection false and forwards every argument in order to the context method of the same
 * name. Group membership travels as XML strings in both directions: a group carries its users and
 * a user carries its groups. List reads are copied with ToList, while the single-user and all-user
 * reads return DB.Outputs values.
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
        /// Users_Xml is forwarded as a raw string, with no parsing or checking here.
        /// </summary>
        public static void Users_CreateOrUpdateGroup(string Group_Name, string Users_Xml)
        {
            new DB.Context(keepConnection: false).Users_CreateOrUpdateGroup(Group_Name, Users_Xml);
        }

        /// <summary>
        /// ChangePasswordOnLogin_Indicator has no default, so every caller must supply it.
        /// </summary>
        public static void Users_CreateOrUpdateUser(string User_Name, string Display_Name, string Email_Address, string Groups_Xml, YNIndicator? ChangePasswordOnLogin_Indicator)
        {
            new DB.Context(keepConnection: false).Users_CreateOrUpdateUser(User_Name, Display_Name, Email_Address, Groups_Xml, ChangePasswordOnLogin_Indicator);
        }

        public static void Users_DeleteGroup(string Group_Name)
        {
            new DB.Context(keepConnection: false).Users_DeleteGroup(Group_Name);
        }

        public static void Users_DeleteUser(string User_Name)
        {
            new DB.Context(keepConnection: false).Users_DeleteUser(User_Name);
        }

        public static IList<Tables.Groups> Users_GetGroups()
        {
            return new DB.Context(keepConnection: false).Users_GetGroups().ToList();
        }

        public static DB.Outputs.Users_GetUser Users_GetUser(string User_Name)
        {
            return new DB.Context(keepConnection: false).Users_GetUser(User_Name);
        }

        public static DB.Outputs.Users_GetUsers Users_GetUsers()
        {
            return new DB.Context(keepConnection: false).Users_GetUsers();
        }

        public static IList<Tables.Users> Users_GetUsersInGroup(string Group_Name)
        {
            return new DB.Context(keepConnection: false).Users_GetUsersInGroup(Group_Name).ToList();
        }

        /// <summary>
        /// PerformWildcardSearch_Indicator has no default, so each caller chooses it explicitly,
        /// even when the value is null.
        /// </summary>
        public static IList<Tables.Groups> Users_SearchGroups(string Group_Name, YNIndicator? PerformWildcardSearch_Indicator)
        {
            return new DB.Context(keepConnection: false).Users_SearchGroups(Group_Name, PerformWildcardSearch_Indicator).ToList();
        }

        public static IList<Tables.Users> Users_SearchUsers(string User_Name, string Display_Name, string Email_Address, YNIndicator? PerformWildcardSearch_Indicator)
        {
            return new DB.Context(keepConnection: false).Users_SearchUsers(User_Name, Display_Name, Email_Address, PerformWildcardSearch_Indicator).ToList();
        }

        /// <summary>
        /// Both byte arrays are handed to the context method as the same references. The wrapper
        /// does no hashing of its own.
        /// </summary>
        public static void Users_SetPassword(string User_Name, byte[] Password_Bytes, byte[] Salt_Bytes, YNIndicator? ClearChangePasswordOnLogin_Indicator = null)
        {
            new DB.Context(keepConnection: false).Users_SetPassword(User_Name, Password_Bytes, Salt_Bytes, ClearChangePasswordOnLogin_Indicator);
        }

        /// <summary>
        /// Password_Text is forwarded as a string together with the name, and Validated_Indicator
        /// defaults to null. The YNIndicator? result is returned unchanged.
        /// </summary>
        public static YNIndicator? Users_ValidateLogin(string User_Name, string Password_Text, YNIndicator? Validated_Indicator = null)
        {
            return new DB.Context(keepConnection: false).Users_ValidateLogin(User_Name, Password_Text, Validated_Indicator);
        }
    }
}
