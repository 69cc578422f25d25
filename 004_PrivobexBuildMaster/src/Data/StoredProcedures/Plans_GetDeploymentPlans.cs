/*
 * Wraps a stored procedure that takes one Y/N flag and returns two result sets, and exposes each
 * as a sequence of typed rows. The constructor registers the flag, Execute runs the call once into
 * a DataSet, and the nested Output class reads each table out of that DataSet by name.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Plans_GetDeploymentPlans : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <param name="IncludeAnonymous_Indicator"><para>Values:</para><para>Y - Yes</para><para>N - No</para></param>
        public Plans_GetDeploymentPlans(string IncludeAnonymous_Indicator)
        {
            // The flag is declared as a one-character fixed-length ANSI string, which matches the
            // single-letter Y or N values.
            AddParam("@IncludeAnonymous_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeAnonymous_Indicator);
        }

        public Plans_GetDeploymentPlans_Output Execute()
        {
            // These two names must stay identical to the keys the Output properties pass to
            // Tables, because each lookup uses these exact strings.
            return new Plans_GetDeploymentPlans_Output(ExecuteDataSet(new string[] { "DeploymentPlans", "ApplicationDeploymentPlans" }));
        }

        public sealed class Plans_GetDeploymentPlans_Output
        {
            private DataSet dataSet;
            internal Plans_GetDeploymentPlans_Output(DataSet dataSet)
            {
                this.dataSet = dataSet;
            }

            public IEnumerable<Tables.DeploymentPlans> DeploymentPlans
            {
                get { return dataSet.Tables["DeploymentPlans"].AsStrongTyped<Tables.DeploymentPlans>(); }
            }

            public IEnumerable<Tables.ApplicationDeploymentPlans> ApplicationDeploymentPlans
            {
                get { return dataSet.Tables["ApplicationDeploymentPlans"].AsStrongTyped<Tables.ApplicationDeploymentPlans>(); }
            }
        }
    }
}
