using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents the Applications_CreateOrUpdateDeployable stored procedure.
    /// </summary>
    public class Applications_CreateOrUpdateDeployable : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new <see cref="Applications_CreateOrUpdateDeployable"/> instance.
        /// </summary>
        /// <param name="Deployable_Id">Deployable_Id value for the stored procedure call.</param>
        /// <param name="Application_Id">Application_Id value for the stored procedure call.</param>
        /// <param name="Deployable_Name">Deployable_Name value for the stored procedure call.</param>
        /// <param name="DeployableType_Code">DeployableType_Code value for the stored procedure call.</param>
        public Applications_CreateOrUpdateDeployable(int? Deployable_Id, int? Application_Id, string Deployable_Name, string DeployableType_Code)
        {
            // The id is InputOutput: the value passed in goes to the procedure, and the
            // procedure's output id replaces it.
            this.AddParam("@Deployable_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Deployable_Id);
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            this.AddParam("@Deployable_Name", DbType.AnsiString, 50, ParameterDirection.Input, Deployable_Name);
            // The type code is exactly 4 fixed-width non-Unicode characters.
            this.AddParam("@DeployableType_Code", DbType.AnsiStringFixedLength, 4, ParameterDirection.Input, DeployableType_Code);
        }

        /// <summary>
        /// Gets the Deployable_Id output value of the Applications_CreateOrUpdateDeployable stored procedure.
        /// Returns the value of the @Deployable_Id parameter after the stored procedure was executed.
        /// </summary>
        public int? Deployable_Id
        {
            get
            {
                // This reads the parameter value, so it returns the input until Execute has run.
                return this.GetParamVal<int?>("@Deployable_Id");
            }
        }

        /// <summary>
        /// Executes the Applications_CreateOrUpdateDeployable to insert and update data.
        /// </summary>
        public int? Execute()
        {
            // This must run before the id is read back.
            this.ExecuteNonQuery();
            // This is the id held in the output parameter after execution.
            return Deployable_Id;
        }
    }
}
