using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents the Applications_PurgeApplicationData stored procedure.
    /// </summary>
    public class Applications_PurgeApplicationData : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new <see cref="Applications_PurgeApplicationData"/> instance.
        /// </summary>
        /// <param name="Application_Id">Application_Id value for the stored procedure call.</param>
        public Applications_PurgeApplicationData(int? Application_Id)
        {
            // Only the application id is sent.
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
        }

        /// <summary>
        /// Executes the Applications_PurgeApplicationData to insert and update data.
        /// </summary>
        public void Execute()
        {
            // Nothing is returned.
            this.ExecuteNonQuery();
        }
    }
}
