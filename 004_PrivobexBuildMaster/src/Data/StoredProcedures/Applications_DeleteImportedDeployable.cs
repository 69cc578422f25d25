using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents the Applications_DeleteImportedDeployable stored procedure.
    /// </summary>
    public class Applications_DeleteImportedDeployable : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new <see cref="Applications_DeleteImportedDeployable"/> instance.
        /// </summary>
        /// <param name="Deployable_Id">Deployable_Id value for the stored procedure call.</param>
        /// <param name="Application_Id">Application_Id value for the stored procedure call.</param>
        public Applications_DeleteImportedDeployable(int? Deployable_Id, int? Application_Id)
        {
            // The same two ids as used for adding identify the link to remove.
            this.AddParam("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id);
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
        }

        /// <summary>
        /// Executes the Applications_DeleteImportedDeployable to insert and update data.
        /// </summary>
        public void Execute()
        {
            // Nothing tells the caller whether a link existed.
            this.ExecuteNonQuery();
        }
    }
}
