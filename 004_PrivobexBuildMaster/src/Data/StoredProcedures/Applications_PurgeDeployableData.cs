using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents the Applications_PurgeDeployableData stored procedure.
    /// </summary>
    public class Applications_PurgeDeployableData : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new <see cref="Applications_PurgeDeployableData"/> instance.
        /// </summary>
        /// <param name="Deployable_Id">Deployable_Id value for the stored procedure call.</param>
        public Applications_PurgeDeployableData(int? Deployable_Id)
        {
            // Only the deployable id is sent.
            this.AddParam("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id);
        }

        /// <summary>
        /// Executes the Applications_PurgeDeployableData to insert and update data.
        /// </summary>
        public void Execute()
        {
            // Nothing is returned.
            this.ExecuteNonQuery();
        }
    }
}
