/*
 * Fetches applications for a dashboard, filtered by application id and application group id, as
 * two named result tables. Execute wraps the returned DataSet in an output object whose properties
 * map each table to strongly typed rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.Serialization;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Dashboards_GetApplications : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {

        public Dashboards_GetApplications( System.Nullable<int> Application_Id,  System.Nullable<int> ApplicationGroup_Id)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input , Application_Id);
            this.AddParam("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input , ApplicationGroup_Id);

        }

        public Dashboards_GetApplications_Output Execute()
        {
            // The table names given here label the result sets in order, and they must match the
            // keys the output properties look up.
            return new Dashboards_GetApplications_Output(ExecuteDataSet("Applications_Extended", "Applications_LatestDeployedReleases"));
        }

        public sealed class Dashboards_GetApplications_Output
        {
            DataSet dataSet;
            internal Dashboards_GetApplications_Output(DataSet dataSet)
            {
                this.dataSet = dataSet;
            }

            /// <summary>
            /// Each read of this property maps the table again; the rows are not cached.
            /// </summary>
            public IEnumerable<Applications_Extended> Applications_Extended
            {
                get { return this.dataSet.Tables["Applications_Extended"].AsStrongTyped<Applications_Extended>(); }
            }
            public IEnumerable<Applications_LatestDeployedReleases> Applications_LatestDeployedReleases
            {
                get { return this.dataSet.Tables["Applications_LatestDeployedReleases"].AsStrongTyped<Applications_LatestDeployedReleases>(); }
            }
        }
    }
}
