/*
 * Loads one environment with its servers and requirements as three named result tables. Execute
 * wraps the DataSet in an output object whose properties map each table to typed rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.Serialization;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Environments_GetEnvironment : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {

        public Environments_GetEnvironment( System.Nullable<int> Environment_Id)
        {
            this.AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input , Environment_Id);

        }

        public Environments_GetEnvironment_Output Execute()
        {
            // These names label the three result sets in order, and they must stay in step with
            // the keys the output properties use.
            return new Environments_GetEnvironment_Output(ExecuteDataSet("Environments", "Servers", "BuildPromotionRequirements_Extended"));
        }

        public sealed class Environments_GetEnvironment_Output
        {
            /// <summary>
            /// Holds the DataSet for the lifetime of the output object; every property read maps
            /// its table anew.
            /// </summary>
            DataSet dataSet;
            internal Environments_GetEnvironment_Output(DataSet dataSet)
            {
                this.dataSet = dataSet;
            }

            public IEnumerable<Environments> Environments
            {
                get { return this.dataSet.Tables["Environments"].AsStrongTyped<Environments>(); }
            }
            public IEnumerable<Servers> Servers
            {
                get { return this.dataSet.Tables["Servers"].AsStrongTyped<Servers>(); }
            }
            public IEnumerable<BuildPromotionRequirements_Extended> BuildPromotionRequirements_Extended
            {
                get { return this.dataSet.Tables["BuildPromotionRequirements_Extended"].AsStrongTyped<BuildPromotionRequirements_Extended>(); }
            }
        }
    }
}
