/*
 * Purges a build artifact. It packs the build id and artifact name into an array of typed input
 * parameters and passes them, together with a command name, to the inherited ExecuteNonQuery.
 */
using System;
using System.Data;
using Privobex.BuildMaster.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data
{
    /// <summary>
    /// Encapsulates database functionality for BuildMaster.
    /// </summary>
    public static partial class DB
    {
        public sealed partial class Context : BuildMasterDatabaseContext
        {
            public Context()
            {
            }

            /// <summary>
            /// Hands keepConnection to the base context. Every static DB wrapper in this class
            /// passes false.
            /// </summary>
            public Context(bool keepConnection)
              : base(keepConnection)
            {
            }

            public void AdminEdit_PurgeArtifact(int? Build_Id, string Artifact_Name)
            {
                // The array length must equal the number of parameters filled below, here two.
                var procedureParameters = new GenericDbParameter[2];
                // Casting to object turns a null Build_Id into a null reference.
                procedureParameters[0] = new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Build_Id);
                // Declared as a non-Unicode string with a size of 50.
                procedureParameters[1] = new GenericDbParameter("@Artifact_Name", DbType.AnsiString, 50, ParameterDirection.Input, (object)Artifact_Name);
                this.ExecuteNonQuery("AdminEdit_PurgeArtifact", procedureParameters);
            }
        }
    }
}
