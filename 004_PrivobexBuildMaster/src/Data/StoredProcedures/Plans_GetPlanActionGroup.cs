/*
 * Loads one plan action group through the wrapped stored procedure as a DataSet of three named
 * tables and wraps it in an output object. Each typed property maps its table again on every read.
 * The three names passed to ExecuteDataSet must match the names the properties look up, in the
 * same order as the procedure returns its result sets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using static Privobex.BuildMaster.Data.Tables;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Plans_GetPlanActionGroup : WrappedStoredProcedure<StandardDataFactory>
    {
        public Plans_GetPlanActionGroup(int? PlanActionGroup_Id)
        {
            this.AddParam("@PlanActionGroup_Id", DbType.Int32, 0, ParameterDirection.Input, (object)PlanActionGroup_Id);
        }

        public Plans_GetPlanActionGroup.Plans_GetPlanActionGroup_Output Execute()
        {
            // Renaming a table here without also changing its property leaves the
            // DataTableCollection indexer returning null for the old name.
            return new Plans_GetPlanActionGroup.Plans_GetPlanActionGroup_Output(this.ExecuteDataSet("PlanActionGroups_Extended", "PlanActions_Extended", "PlanUsage_Slim"));
        }

        /// <summary>
        /// Holds the DataSet from one Execute call; it is built only inside this assembly.
        /// </summary>
        public sealed class Plans_GetPlanActionGroup_Output
        {
            private DataSet dataSet;

            internal Plans_GetPlanActionGroup_Output(DataSet dataSet)
            {
                this.dataSet = dataSet;
            }

            public IEnumerable<PlanActionGroups_Extended> PlanActionGroups_Extended
            {
                // Calls AsStrongTyped on every read, so a caller that reads this property twice
                // maps the rows twice.
                get { return this.dataSet.Tables["PlanActionGroups_Extended"].AsStrongTyped<PlanActionGroups_Extended>(); }
            }

            public IEnumerable<PlanActions_Extended> PlanActions_Extended
            {
                get { return this.dataSet.Tables["PlanActions_Extended"].AsStrongTyped<PlanActions_Extended>(); }
            }

            public IEnumerable<PlanUsage_Slim> PlanUsage_Slim
            {
                // The third table is the only part that Plans_GetPlanActionGroups does not load.
                get { return this.dataSet.Tables["PlanUsage_Slim"].AsStrongTyped<PlanUsage_Slim>(); }
            }
        }
    }
}
