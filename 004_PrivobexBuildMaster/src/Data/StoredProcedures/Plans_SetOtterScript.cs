/*
 * Sends a deployment plan id and a byte array to a stored procedure as a single non-query call.
 * Nothing is read back.
 */
using System;
using System.Data;
using Privobex.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Wrapper for dbo.Plans_SetOtterScript
    /// </summary>
    public class Plans_SetOtterScript : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Wrapper for dbo.Plans_SetOtterScript
        /// </summary>
        /// <param name="DeploymentPlan_Id"></param>
        /// <param name="OtterScript_Bytes"></param>
        public Plans_SetOtterScript(int? DeploymentPlan_Id, byte[] OtterScript_Bytes)
        {
            AddParam("@DeploymentPlan_Id", DbType.Int32, 0, ParameterDirection.Input, DeploymentPlan_Id);
            // In ADO.NET, size -1 marks a parameter of unbounded length, such as varbinary(max),
            // so the array has no fixed cap here.
            AddParam("@OtterScript_Bytes", DbType.Binary, -1, ParameterDirection.Input, OtterScript_Bytes);
        }

        public void Execute()
        {
            // Runs the call and returns nothing.
            this.ExecuteNonQuery();
        }
    }
}
