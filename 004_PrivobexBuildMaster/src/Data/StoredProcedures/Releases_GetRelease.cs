using System;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Releases_GetRelease : WrappedStoredProcedure<StandardDataFactory>
    {
        public Releases_GetRelease(Int32? Application_Id, String Release_Number)
        {
            base.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            base.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
        }

        public Releases_GetRelease_Output Execute()
        {
            return new Releases_GetRelease_Output(
                this.ExecuteDataSet(new string[] { "Releases_Extended", "ReleaseDeployables_Extended", "ReleaseConfigurationFiles" })
            );
        }

        public sealed class Releases_GetRelease_Output
        {
            /// <summary>
            /// Kept exactly as Execute produced it. Each property calls AsStrongTyped on every read
            /// instead of caching the mapped rows.
            /// </summary>
            private DataSet dataSet;

            internal Releases_GetRelease_Output(DataSet dataSet)
            {
                this.dataSet = dataSet;
            }

            public IEnumerable<Tables.Releases_Extended> Releases_Extended
            {
                get { return this.dataSet.Tables["Releases_Extended"].AsStrongTyped<Tables.Releases_Extended>(); }
            }

            public IEnumerable<Tables.ReleaseDeployables_Extended> ReleaseDeployables_Extended
            {
                get { return this.dataSet.Tables["ReleaseDeployables_Extended"].AsStrongTyped<Tables.ReleaseDeployables_Extended>(); }
            }

            public IEnumerable<Tables.ReleaseConfigurationFiles> ReleaseConfigurationFiles
            {
                get { return this.dataSet.Tables["ReleaseConfigurationFiles"].AsStrongTyped<Tables.ReleaseConfigurationFiles>(); }
            }
        }
    }
}
