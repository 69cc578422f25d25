/*
 * Loads the plan action groups for an application and environment pair as a DataSet of two named
 * tables and wraps it in an output object. This works like Plans_GetPlanActionGroup, but it has no
 * PlanUsage_Slim table, and its properties map their table again on every read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using static Privobex.BuildMaster.Data.Tables;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Plans_GetPlanActionGroups : WrappedStoredProcedure<StandardDataFactory>
    {
        public Plans_GetPlanActionGroups(int? Application_Id, int? Environment_Id)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Application_Id);
            this.AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Environment_Id);
        }

        public Plans_GetPlanActionGroups.Plans_GetPlanActionGroups_Output Execute()
        {
            // The names given here must match the names the properties look up; a name that does
            // not match makes the Tables indexer return null.
            return new Plans_GetPlanActionGroups.Plans_GetPlanActionGroups_Output(this.ExecuteDataSet("PlanActionGroups_Extended", "PlanActions_Extended"));
        }

        /// <summary>
        /// Holds the DataSet from one Execute call; only this assembly can build it, through the
        /// internal constructor.
        /// </summary>
        public sealed class Plans_GetPlanActionGroups_Output
        {
            private DataSet dataSet;

            internal Plans_GetPlanActionGroups_Output(DataSet dataSet)
            {
                this.dataSet = dataSet;
            }

            public IEnumerable<PlanActionGroups_Extended> PlanActionGroups_Extended
            {
                // The group rows and the action rows come back as separate sequences, and the
                // caller must join them.
                get { return this.dataSet.Tables["PlanActionGroups_Extended"].AsStrongTyped<PlanActionGroups_Extended>(); }
            }

            public IEnumerable<PlanActions_Extended> PlanActions_Extended
            {
                get { return this.dataSet.Tables["PlanActions_Extended"].AsStrongTyped<PlanActions_Extended>(); }
            }
        }
    }
}
