/*
 * Manages variable value renderers through static calls. Each call uses a fresh DB.Context with
 * keepConnection false and forwards to the context method of the same name. The listing is copied
 * with ToList, and the single read returns one row.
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
        /// Application_Id, ApplicationGroup_Id and VariableValueRenderer_Id all default to null, so
        /// a call with just a name and render text forwards three nulls. The two scope ids are
        /// adjacent int? values, so their order matters.
        /// </summary>
        public static int? VariableValueRenderers_CreateOrUpdateVariableValueRenderer(string Variable_Name, string Render_Text, int? Application_Id = null, int? ApplicationGroup_Id = null, int? VariableValueRenderer_Id = null)
        {
            return new DB.Context(keepConnection: false).VariableValueRenderers_CreateOrUpdateVariableValueRenderer(Variable_Name, Render_Text, Application_Id, ApplicationGroup_Id, VariableValueRenderer_Id);
        }

        public static void VariableValueRenderers_DeleteVariableValueRenderer(int? VariableValueRenderer_Id)
        {
            new DB.Context(keepConnection: false).VariableValueRenderers_DeleteVariableValueRenderer(VariableValueRenderer_Id);
        }

        public static Tables.VariableValueRenderers_Extended VariableValueRenderers_GetVariableValueRenderer(int? VariableValueRenderer_Id)
        {
            return new DB.Context(keepConnection: false).VariableValueRenderers_GetVariableValueRenderer(VariableValueRenderer_Id);
        }

        public static IList<Tables.VariableValueRenderers_Extended> VariableValueRenderers_GetVariableValueRenderers()
        {
            return new DB.Context(keepConnection: false).VariableValueRenderers_GetVariableValueRenderers().ToList();
        }
    }
}
