using System;
using System.Data;
using System.Collections.Generic;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents the Applications_GetDeployable stored procedure.
    /// </summary>
    public class Applications_GetDeployable : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new <see cref="Applications_GetDeployable"/> instance.
        /// </summary>
        /// <param name="Deployable_Id">Deployable_Id value for the stored procedure call.</param>
        public Applications_GetDeployable(int? Deployable_Id)
        {
            this.AddParam("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id);
        }

        /// <summary>
        /// Executes the Applications_GetDeployable stored procedure and returns the results as an IEnumerable&lt;Tables.Deployables_Extended&gt;.
        /// </summary>
        public IEnumerable<Tables.Deployables_Extended> Execute()
        {
            // The result is a sequence even though it is looked up by a single id, so an unknown
            // id yields an empty sequence.
            return this.ExecuteDataTable().AsStrongTyped<Tables.Deployables_Extended>();
        }

        /// <summary>
        /// Executes the Applications_GetDeployable stored procedure and returns the results in an IEnumerable.
        /// </summary>
        public IEnumerable<Tables.Deployables_Extended> Enumerate()
        {
            // This streams rows through a data reader, so the query runs only when the sequence is
            // read.
            return this.ExecuteDataReader<Tables.Deployables_Extended>();
        }
    }
}
