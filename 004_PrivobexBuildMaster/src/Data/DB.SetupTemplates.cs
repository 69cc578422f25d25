/*
 * Reads and writes setup templates through static calls. Each call opens a new DB.Context with
 * keepConnection false and forwards to the context method of the same name. The full listing is
 * copied with ToList.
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
        /// Active_Indicator has no default, so it must always be passed, though it may be null.
        /// SetupTemplate_Id comes last and defaults to null.
        /// </summary>
        public static int? SetupTemplates_CreateOrUpdateSetupTemplate(string SetupTemplate_Name, string SetupTemplate_Configuration, YNIndicator? Active_Indicator, int? SetupTemplate_Id = null)
        {
            return new DB.Context(keepConnection: false).SetupTemplates_CreateOrUpdateSetupTemplate(SetupTemplate_Name, SetupTemplate_Configuration, Active_Indicator, SetupTemplate_Id);
        }

        public static void SetupTemplates_DeleteSetupTemplate(int? SetupTemplate_Id)
        {
            new DB.Context(keepConnection: false).SetupTemplates_DeleteSetupTemplate(SetupTemplate_Id);
        }

        /// <summary>
        /// Looks a template up by name only. Among these wrappers, no read takes an id.
        /// </summary>
        public static Tables.SetupTemplates SetupTemplates_GetSetupTemplateByName(string SetupTemplate_Name)
        {
            return new DB.Context(keepConnection: false).SetupTemplates_GetSetupTemplateByName(SetupTemplate_Name);
        }

        public static IList<Tables.SetupTemplates> SetupTemplates_GetSetupTemplates()
        {
            return new DB.Context(keepConnection: false).SetupTemplates_GetSetupTemplates().ToList();
        }
    }
}
