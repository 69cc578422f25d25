/*
 * Reads and writes per-user configuration values through static calls. Each call builds a new
 * DB.Context with keepConnection false and forwards its arguments unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using Privobex.BuildMaster.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        public static IList<Tables.UserConfiguration> UserConfiguration_GetUserConfiguration(string User_Name = null)
        {
            return new DB.Context(keepConnection: false).UserConfiguration_GetUserConfiguration(User_Name).ToList();
        }

        /// <summary>
        /// Takes an optional Value_Text even though this is a read. It forwards Value_Text with the
        /// user and key names and returns the string result as it is.
        /// </summary>
        public static string UserConfiguration_GetValue(string User_Name, string Key_Name, string Value_Text = null)
        {
            return new DB.Context(keepConnection: false).UserConfiguration_GetValue(User_Name, Key_Name, Value_Text);
        }

        /// <summary>
        /// When Value_Text is omitted, null is forwarded as the value.
        /// </summary>
        public static void UserConfiguration_SetValue(string User_Name, string Key_Name, string Value_Text = null)
        {
            new DB.Context(keepConnection: false).UserConfiguration_SetValue(User_Name, Key_Name, Value_Text);
        }
    }
}
