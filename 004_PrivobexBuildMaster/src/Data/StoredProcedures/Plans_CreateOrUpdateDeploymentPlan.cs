/*
 * Creates or updates a deployment plan and returns its id from an InputOutput parameter that is
 * read after the procedure runs.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Plans_CreateOrUpdateDeploymentPlan : WrappedStoredProcedure<StandardDataFactory>
    {
    
        public Plans_CreateOrUpdateDeploymentPlan(string DeploymentPlan_Name, string AllowLocalChanges_Indicator, int? DeploymentPlan_Id)
        {
            // The plan name is a Unicode DbType.String of size 50, unlike the ANSI string
            // parameters used by the other wrappers here.
            base.AddParam("@DeploymentPlan_Name", DbType.String, 50, ParameterDirection.Input, DeploymentPlan_Name);
            base.AddParam("@AllowLocalChanges_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, AllowLocalChanges_Indicator);
            base.AddParam("@DeploymentPlan_Id", DbType.Int32, 0, ParameterDirection.InputOutput, DeploymentPlan_Id);
        }
        
        public int? DeploymentPlan_Id { get { return base.GetParamVal<int?>("@DeploymentPlan_Id"); } }

        public int? Execute()
        {
            this.ExecuteNonQuery();
            
            return this.DeploymentPlan_Id;
        }
    }
}
