using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents the Applications_AddImportedDeployable stored procedure.
    /// </summary>
    public class Applications_AddImportedDeployable : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new <see cref="Applications_AddImportedDeployable"/> instance.
        /// </summary>
        /// <param name="Deployable_Id">Deployable_Id value for the stored procedure call.</param>
        /// <param name="Application_Id">Application_Id value for the stored procedure call.</param>
        public Applications_AddImportedDeployable(int? Deployable_Id, int? Application_Id)
        {
            // This associates an existing deployable with an application by their two ids.
            this.AddParam("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id);
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
        }

        /// <summary>
        /// Executes the Applications_AddImportedDeployable to insert and update data.
        /// </summary>
        public void Execute()
        {
            // Nothing is returned.
            this.ExecuteNonQuery();
        }
    }
}
