/*
 * Loads an action group by id as a three-table DataSet and wraps it in an output object. The
 * object exposes the group, its extended actions and its slim usage rows as typed sequences.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Plans_GetActionGroup : WrappedStoredProcedure<StandardDataFactory>
    {
    
        public Plans_GetActionGroup(int? ActionGroup_Id)
        {
            base.AddParam("@ActionGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ActionGroup_Id);
        }
        
        public Plans_GetActionGroup_Output Execute()
        {
            // The table names given to ExecuteDataSet must match the lookup keys in the output
            // properties; changing one without the other breaks that property's lookup.
            return new Plans_GetActionGroup_Output(base.ExecuteDataSet("ActionGroups", "ActionGroupActions_Extended", "ActionGroupUsage_Slim"));
        }
        public sealed class Plans_GetActionGroup_Output
        {
            /// <summary>
            /// The output object keeps only the DataSet, and each property read converts its named
            /// table again.
            /// </summary>
            DataSet dataSet;
            internal Plans_GetActionGroup_Output(DataSet dataSet) { this.dataSet = dataSet; }
            public IEnumerable<Tables.ActionGroups> ActionGroups { get { return dataSet.Tables["ActionGroups"].AsStrongTyped<Tables.ActionGroups>(); } }

            public IEnumerable<Tables.ActionGroupActions_Extended> ActionGroupActions_Extended { get { return dataSet.Tables["ActionGroupActions_Extended"].AsStrongTyped<Tables.ActionGroupActions_Extended>(); } }

            public IEnumerable<Tables.ActionGroupUsage_Slim> ActionGroupUsage_Slim { get { return dataSet.Tables["ActionGroupUsage_Slim"].AsStrongTyped<Tables.ActionGroupUsage_Slim>(); } }
        }
    }
}
